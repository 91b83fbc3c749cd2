using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace VS_driver.Example
{
/// <summary>
/// Opens a session on the analyzer named on the command line, sets up a small sweep, writes and
/// reads back a trace, finds its maximum with a marker and stores the setup to a host file.
/// </summary>
static class Program
{
	static int Main(string[] args)
	{
		string resource = args.Length > 0 ? args[0] : "GPIB0::6::INSTR";
		try
		{
			using (au37xxx vna = new au37xxx(resource, true, false))
			{
				vna.configureChannel(1);
				vna.configureSweep(5, 0);
				vna.configureSweepStimulus(au37xxxConstants.StimulusStart, 1e9);
				vna.configureSweepStimulus(au37xxxConstants.StimulusStop, 2e9);
				// Top and bottom graph values for each point.
				vna.writeChannelData(0, 10, new double[] { -10, 0, -3, 0, 0, 0, -3, 0, -12, 0 });

				double[] frequencies = new double[5], trace = new double[10];
				vna.readFrequencyValues(5, frequencies, out int count);
				vna.readChannelData(1, 0, 10, trace, out count);
				for (int i = 0; i < frequencies.Length; i++)
					Console.WriteLine("{0,6:F3} GHz {1,8:F2} dB", frequencies[i] / 1e9, trace[2 * i]);

				vna.markerSearch(1, au37xxxConstants.MarkerSearchMaximum, out double x, out double y);
				Console.WriteLine("maximum: {0:F3} GHz, {1:F2} dB", x / 1e9, y);

				string file = Path.Combine(Path.GetTempPath(), "au37xxx_setup.txt");
				vna.store("C:\\EXAMPLE.STA");
				vna.readToFileFromInstrument("C:\\EXAMPLE.STA", file);
				Console.WriteLine("setup stored in {0}", file);
			}
			return 0;
		}
		catch (ExternalException e)
		{
			Console.Error.WriteLine("driver error {0:X8}: {1}", e.ErrorCode, e.Message);
			return 1;
		}
	}
}
}
