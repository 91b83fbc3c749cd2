/*
 * Covers the session lifetime, how driver errors reach the caller as ExternalException and through
 * error_query, identification after reset, and raw reads from text written to the session.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using static VS_driver.Tests.Analyzer;

namespace VS_driver.Tests
{
/// <summary>
/// Sessions, errors, identification and raw I/O.
/// </summary>
public class SessionTests
{
	[Fact]
	public void OpenAndClose()
	{
		au37xxx vna = Open();
		Assert.Equal(0, vna.configureChannel(2));
		// A second Dispose is harmless, but any call after it throws with InvalidObject.
		vna.Dispose();
		vna.Dispose();
		Throws(InvalidObject, () => vna.configureChannel(1));

		// A resource string without its final INSTR part, and an empty one, both fail in the
		// constructor with ResourceNotFound.
		ExternalException e = Throws(ResourceNotFound, () => new au37xxx("GPIB0::6", false, false));
		Assert.Equal("Resource not found", e.Message);
		Throws(ResourceNotFound, () => new au37xxx("", false, false));
		// The failed sessions are never closed: their finalizers have nothing to do.
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}

	[Fact]
	public void DriverErrorsReachTheCaller()
	{
		using (au37xxx vna = Open())
		{
			ExternalException e = Throws(Parameter(2), () => vna.configureChannel(5));
			Assert.Equal("Parameter 2 out of range", e.Message);

			double[] data = new double[4];
			// Asking for 4 values, fewer than the channel holds, fills all 4 and returns
			// SuccessMaxCount instead of throwing.
			Assert.Equal(SuccessMaxCount, vna.readChannelData(1, 0, 4, data, out int count));
			Assert.Equal(4, count);

			StringBuilder message = new StringBuilder(256);
			// The queue holds the earlier parameter error as code and message, and reading it
			// removes it. The SuccessMaxCount warning is not queued.
			vna.error_query(message);
			Assert.Equal(Parameter(2) + ",Parameter 2 out of range", message.ToString());
			vna.error_query(message);
			Assert.Equal("0,No error", message.ToString());
		}
	}

	[Fact]
	public void IdentifyAndPreset()
	{
		using (au37xxx vna = Open())
		{
			vna.configureSweep(5, 0);
			Assert.Equal(0, vna.reset());
			double[] frequencies = new double[1601];
			// A count of 0 reads the whole sweep. Reset gives 101 points from 40 MHz to 20 GHz,
			// replacing the 5 points configured before.
			vna.readFrequencyValues(0, frequencies, out int count);
			Assert.Equal(101, count);
			Assert.Equal(40e6, frequencies[0]);
			Assert.Equal(20e9, frequencies[100]);

			StringBuilder message = new StringBuilder(256);
			vna.self_test(out short result, message);
			Assert.Equal(0, result);
			Assert.Equal("Self test passed", message.ToString());

			StringBuilder driver = new StringBuilder(256), firmware = new StringBuilder(256);
			vna.revision_query(driver, firmware);
			Assert.NotEqual("", driver.ToString());
			Assert.NotEqual("", firmware.ToString());
			vna.instrumentOptions(message);
			Assert.Equal("None", message.ToString());
		}
	}

	[Fact]
	public void RawIO()
	{
		using (au37xxx vna = Open())
		{
			// Nothing has been written yet, so a read times out.
			Throws(Timeout, () => vna.readReal64ARBBlock(3, new double[3], out uint none));
			vna.write("1.5,2.5,-3");

			double[] values = new double[3];
			// The written text answers each read. Three values fill the double block exactly and
			// return 0, while two floats take only the first two values and return
			// SuccessMaxCount.
			Assert.Equal(0, vna.readReal64ARBBlock(3, values, out uint count));
			Assert.Equal(3u, count);
			Assert.Equal(new double[] { 1.5, 2.5, -3 }, values);

			float[] singles = new float[2];
			Assert.Equal(SuccessMaxCount, vna.readReal32ARBBlock(2, singles, out count));
			Assert.Equal(new float[] { 1.5f, 2.5f }, singles);

			StringBuilder block = new StringBuilder(64);
			Assert.Equal(0, vna.readAsciiARBBlock(64, block, out int read));
			// An IEEE 488.2 definite-length block: '#', one digit giving the length's digit count
			// (2), the length 10, then the 10 characters of data, 14 in all. A buffer of 5 keeps 4
			// characters.
			Assert.Equal("#2101.5,2.5,-3", block.ToString());
			Assert.Equal(14, read);

			Assert.Equal(SuccessMaxCount, vna.readAsciiARBBlock(5, block, out read));
			Assert.Equal("#210", block.ToString());
			Assert.Equal(4, read);
		}
	}
}
}
