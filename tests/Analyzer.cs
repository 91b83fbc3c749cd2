using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace VS_driver.Tests
{
/// <summary>
/// Opens sessions on the stand-in driver as a caller would, and reads back what the analyzer holds.
/// </summary>
static class Analyzer
{
	public const string Resource = "GPIB0::6::INSTR";

	public const int SuccessMaxCount = 0x3FFF0006;
	public const int InvalidObject = unchecked((int)0xBFFF000E);
	public const int ResourceNotFound = unchecked((int)0xBFFF0011);
	public const int Timeout = unchecked((int)0xBFFF0015);
	public const int FileAccessError = unchecked((int)0xBFFF00A1);
	public const int Sequence = unchecked((int)0xBFFC0800);

	public static int Parameter(int n) => unchecked((int)0xBFFC0000) + n;

	public static au37xxx Open() => new au37xxx(Resource, true, false);

	/// <summary>
	/// A 5-point sweep from 1 to 2 GHz on channel 1, measuring S21, with a written top trace of
	/// -10, -3, 0, -3, -12 dB and a bottom trace of 1 to 5.
	/// </summary>
	public static au37xxx Filter()
	{
		au37xxx vna = Open();
		vna.configureChannel(1);
		vna.configureSweep(5, 0);
		vna.configureSweepStimulus(au37xxxConstants.StimulusStart, 1e9);
		vna.configureSweepStimulus(au37xxxConstants.StimulusStop, 2e9);
		vna.measureSParameter(au37xxxConstants.MeasureS21);
		vna.writeChannelData(0, 10, new double[] { -10, 1, -3, 2, 0, 3, -3, 4, -12, 5 });
		return vna;
	}

	/// <summary>
	/// Stores the setup on the instrument, copies it to a host file and returns its text.
	/// </summary>
	public static string Setup(au37xxx vna)
	{
		string path = Path.GetTempFileName();
		try
		{
			vna.store("C:\\SETUP.STA");
			vna.readToFileFromInstrument("C:\\SETUP.STA", path);
			return File.ReadAllText(path);
		}
		finally
		{
			File.Delete(path);
		}
	}

	public static ExternalException Throws(int code, Action call)
	{
		ExternalException e = Assert.Throws<ExternalException>(call);
		Assert.Equal(code, e.ErrorCode);
		return e;
	}

	/// <summary>
	/// Equal to within a relative 1e-9, for values that decimal fractions can't hold exactly.
	/// </summary>
	public static void Near(double[] expected, double[] actual)
	{
		Assert.Equal(expected.Length, actual.Length);
		for (int i = 0; i < expected.Length; i++)
			Assert.True(Math.Abs(expected[i] - actual[i]) <= 1e-9 * Math.Abs(expected[i]), $"[{i}] {expected[i]} != {actual[i]}");
	}

	public static void HasLines(string setup, params string[] lines)
	{
		foreach (string line in lines)
			Assert.Contains("\n" + line + "\n", "\n" + setup);
	}
}
}
