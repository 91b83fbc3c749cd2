/*
 * Checks hard copy output and the GPIB, network and external source settings. Results are read
 * back through the text hard copy buffer, the stored setup, and the dedicated GPIB and source
 * model queries.
 */
using System.Text;
using Xunit;
using static VS_driver.Tests.Analyzer;

namespace VS_driver.Tests
{
/// <summary>
/// Hard copy, GPIB, network and external sources.
/// </summary>
public class HardCopyTests
{
	[Fact]
	public void HardCopy()
	{
		using (au37xxx vna = Filter())
		{
			vna.configureHardCopy(au37xxxConstants.BitmapColor, false, true, au37xxxConstants.HardcopyLandscape,
				"amplifier 7", "operator", "comment", au37xxxConstants.LogoOff, 50, 1);
			vna.configurePenColor(au37xxxConstants.DisplayItemData, 3);
			vna.configurePlotSize(au37xxxConstants.PlotTopLeft);
			// Flags are stored as 1 or 0, and the title strings verbatim, spaces included.
			HasLines(Setup(vna), "configureHardCopy\t1\t0\t1\t1\tamplifier 7\toperator\tcomment\t0\t50\t1",
				"configurePenColor\t0\t3", "configurePlotSize\t3");

			vna.print(au37xxxConstants.PrintFull);
			StringBuilder data = new StringBuilder(1024);
			// The text copy holds the three title strings, one per line. Then comes one line per
			// sweep point with frequency, top value and bottom value separated by tabs, taken from
			// the trace Filter wrote.
			vna.readHardCopyData(au37xxxConstants.HardcopyDataText, 1024, data, out int count);
			Assert.Equal("amplifier 7\noperator\ncomment\n1000000000\t-10\t1\n1250000000\t-3\t2\n1500000000\t0\t3\n"
				+ "1750000000\t-3\t4\n2000000000\t-12\t5\n", data.ToString());
			// The buffer size counts the terminating character: 12 leaves room for the 11
			// characters of "amplifier 7". The truncation is reported as SuccessMaxCount rather
			// than as an exception.
			Assert.Equal(SuccessMaxCount, vna.readHardCopyData(au37xxxConstants.HardcopyDataText, 12, data, out count));
			Assert.Equal("amplifier 7", data.ToString());

			// Stopping discards the pending output, so a read finds 0 characters.
			vna.stopPrintPlot(true);
			vna.readHardCopyData(au37xxxConstants.HardcopyDataText, 1024, data, out count);
			Assert.Equal(0, count);

			vna.configureHardCopy(au37xxxConstants.BitmapColor, false, false, au37xxxConstants.HardcopyLandscape,
				"amplifier 7", "operator", "comment", au37xxxConstants.LogoOff, 50, 1);
			vna.store("C:\\S.STA");
			vna.plot(au37xxxConstants.PlotGraph);
			vna.printDirectoryContents(au37xxxConstants.DriveC);
			// With the third flag now false, the text starts at the first data line. The directory
			// print appends the C: listing in creation order: SETUP.STA from the earlier Setup
			// call, then S.STA.
			vna.readHardCopyData(au37xxxConstants.HardcopyDataText, 1024, data, out count);
			Assert.StartsWith("1000000000\t-10\t1\n", data.ToString());
			Assert.EndsWith("2000000000\t-12\t5\nSETUP.STA,S.STA\n", data.ToString());
			Throws(Parameter(2), () => vna.printDirectoryContents(2));
		}
	}

	[Fact]
	public void GPIBNetworkAndExternalSources()
	{
		using (au37xxx vna = Open())
		{
			vna.configureGPIBAddressing(au37xxxConstants.DevicePlotter, 8);
			vna.configureGPIBAddressing(au37xxxConstants.DevicePowerMeter, 13);
			vna.configureGPIBHistorySavingEnabled(true);
			vna.configureNetworkParameters(au37xxxConstants.NetworkIp, "127.0.0.2");
			vna.configureNetworkParameters(au37xxxConstants.NetworkMask, "255.255.255.0");
			vna.configureExternalSource(1, au37xxxConstants.SourceActive, true, false);
			HasLines(Setup(vna), "configureGPIBAddressing\t1\t8", "configureGPIBAddressing\t2\t13",
				"configureGPIBHistorySavingEnabled\t1", "configureNetworkParameters\t0\t127.0.0.2",
				"configureNetworkParameters\t2\t255.255.255.0");

			StringBuilder data = new StringBuilder(128);
			// Source 1 returns its configuration as the tab-separated setup line; an unconfigured
			// source reads "None".
			vna.readExternalSourceModel(1, 128, data, out int count);
			Assert.Equal("configureExternalSource\t1\t1\t1\t0", data.ToString());
			vna.readExternalSourceModel(0, 128, data, out count);
			Assert.Equal("None", data.ToString());

			vna.writeDedicatedGPIBData(7, 5, "*IDN?");
			// Data is kept per address: address 7 returns what was written, and address 8 returns
			// nothing.
			vna.readDedicatedGPIBData(7, 128, data, out count);
			Assert.Equal((5, "*IDN?"), (count, data.ToString()));
			vna.readDedicatedGPIBData(8, 128, data, out count);
			Assert.Equal((0, ""), (count, data.ToString()));

			// Addresses with an octet above 255, with three octets or with five octets are all
			// rejected.
			Throws(Parameter(3), () => vna.configureNetworkParameters(au37xxxConstants.NetworkIp, "1.2.3.300"));
			Throws(Parameter(3), () => vna.configureNetworkParameters(au37xxxConstants.NetworkIp, "127.0.0"));
			Throws(Parameter(3), () => vna.configureNetworkParameters(au37xxxConstants.NetworkGateway, "127.0.0.1.5"));
			Throws(Parameter(3), () => vna.writeDedicatedGPIBData(7, 81, new string('x', 81)));
			Throws(Parameter(2), () => vna.readDedicatedGPIBData(31, 128, data, out count));
			Throws(Parameter(3), () => vna.configureGPIBAddressing(au37xxxConstants.DeviceCounter, 31));
		}
	}
}
}
