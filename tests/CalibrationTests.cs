/*
 * Exercises calibration, calibration data transfer, AutoCal, adapter removal with embedding and
 * NxN, and gain compression on sessions from Analyzer.Open or Analyzer.Filter, each disposed at
 * the end of its test. Most checks follow one pattern. A call made before the state it needs
 * throws with the Sequence code. A configuration call is proved by finding its tab-separated line
 * in the setup text that Analyzer.Setup stores and copies back. A bad argument throws
 * Parameter(n), where n is one more than that argument's position in the call, so
 * configureCalibration(0, 9, ...) expects Parameter(3).
 */
using System.IO;
using System.Text;
using Xunit;
using static VS_driver.Tests.Analyzer;

namespace VS_driver.Tests
{
/// <summary>
/// Calibration, its data, AutoCal, adapter removal and NxN, gain compression.
/// </summary>
public class CalibrationTests
{
	[Fact]
	public void Calibration()
	{
		using (au37xxx vna = Filter())
		{
			// With no calibration configured yet, enabling correction, taking data and repeating a
			// previous calibration are all out of sequence.
			Throws(Sequence, () => vna.configureCalibrationState(true));
			Throws(Sequence, () => vna.takeCalibrationData(au37xxxConstants.Port1, 10));
			Throws(Sequence, () => vna.repeatPreviousCalibration());

			vna.configureCalibration(au37xxxConstants.CalibrationMethodStandard, au37xxxConstants.CalibrationTypeFull,
				au37xxxConstants.LineTypeCoaxial, au37xxxConstants.IsolationInclude, au37xxxConstants.CalibrationPointsNormal);
			vna.configureCalibrationParameters(au37xxxConstants.ReflectionPairingMixed, au37xxxConstants.LoadTypeFixed, 50, 0, 50, 0, 50);
			vna.configureOffsetShort(1e-3, 2e-3);
			vna.configureFlatTestPortCalibration(-10, 2);
			vna.configurePortConnector(au37xxxConstants.Port2, au37xxxConstants.ConnectorGenderFemale, au37xxxConstants.ConnectorTypeK);
			vna.configureUserConnector(new double[] { 1, 2, 3, 4 }, new double[] { 5, 6, 7, 8 }, 0.25, 0.5);
			vna.configureLRLParameters(au37xxxConstants.LrlBand2line, 1, 2, 0, au37xxxConstants.RefPlaneLine1,
				au37xxxConstants.MatchSecond, 5e9, au37xxxConstants.ReflectiveDeviceLess, 0.1);
			vna.configureLRMParameters(50, 1e-12);
			vna.configureMicrostripParameters(au37xxxConstants.CalKit15mil, 6.5, 0.4, 50, 9.8, 0.38);
			vna.configureWaveguideParameters(au37xxxConstants.WaveKitUser, 1, 2, 3, 59e9);
			vna.configureCalibrationSimulation(au37xxxConstants.CalibrationTypeResponseBoth);
			vna.configureCalibrationCoefficients(3, 2, new[] { 0.5, -0.5 });
			// Doubles come back with 17 significant digits, so 0.1 reads 0.10000000000000001 and
			// 1e-12 reads 9.9999999999999998e-13. Values a double holds exactly, such as 0.25 or
			// 5e9, keep their short form. Constant arguments appear as their numeric values.
			HasLines(Setup(vna), "configureCalibration\t0\t0\t0\t1\t0", "configureCalibrationParameters\t0\t0\t50\t0\t50\t0\t50",
				"configureOffsetShort\t0.001\t0.002", "configureFlatTestPortCalibration\t-10\t2", "configurePortConnector\t2\t1\t5",
				"configureUserConnector\t1\t2\t3\t4\t5\t6\t7\t8\t0.25\t0.5", "configureLRLParameters\t2\t1\t2\t0\t0\t2\t5000000000\t1\t0.10000000000000001",
				"configureLRMParameters\t50\t9.9999999999999998e-13", "configureMicrostripParameters\t1\t6.5\t0.40000000000000002\t50\t9.8000000000000007\t0.38",
				"configureWaveguideParameters\t1\t1\t2\t3\t59000000000", "configureCalibrationSimulation\t5",
				"configureCalibrationCoefficients\t3\t2\t0.5\t-0.5");

			// A full calibration including isolation reports 12 terms, and normal points follow
			// the 5-point sweep from Filter. The reflection-only setup further down, without
			// isolation and at CW, gives 3 terms and 1 point.
			vna.queryNumberOfCalTerms(out int terms);
			Assert.Equal(12, terms);
			vna.queryNumberOfCalPoints(out int points);
			Assert.Equal(5, points);

			vna.beginCalibration();
			// Data can be taken only between beginCalibration and keepCalibrationData. Keeping the
			// data closes the sequence, so a further step is rejected.
			vna.takeCalibrationData(au37xxxConstants.Port1, 10);
			vna.nextCalibrationStep();
			vna.keepCalibrationData();
			Throws(Sequence, () => vna.nextCalibrationStep());
			vna.configureCalibrationState(true);
			// The kept calibration outlives reset: correction can still be turned on, returning 0,
			// and the calibration can be repeated.
			vna.reset();
			Assert.Equal(0, vna.configureCalibrationState(true));
			vna.repeatPreviousCalibration();
			// Aborting leaves nothing to keep, so keepCalibrationData is out of sequence again.
			vna.abortCalibration();
			Throws(Sequence, () => vna.keepCalibrationData());
			vna.beginFlatTestPortCalibration();
			vna.receiverCalibration();
			vna.normalizeS21();

			vna.configureCalibration(au37xxxConstants.CalibrationMethodStandard, au37xxxConstants.CalibrationTypeReflectionFwd,
				au37xxxConstants.LineTypeCoaxial, au37xxxConstants.IsolationExclude, au37xxxConstants.CalibrationPointsCw);
			vna.queryNumberOfCalTerms(out terms);
			Assert.Equal(3, terms);
			vna.queryNumberOfCalPoints(out points);
			Assert.Equal(1, points);
			// Calibration type 9 is out of range, and port 3 is rejected as the first argument of
			// takeCalibrationData.
			Throws(Parameter(3), () => vna.configureCalibration(0, 9, 0, 0, 0));
			Throws(Parameter(2), () => vna.takeCalibrationData(3, 10));
		}
	}

	[Fact]
	public void CalibrationDataTransfer()
	{
		using (au37xxx vna = Open())
		{
			StringBuilder text = new StringBuilder(64);
			// Before any write, a read returns a count of 0 and empty text.
			vna.readNormalizationData(1, 64, text, out int count);
			Assert.Equal((0, ""), (count, text.ToString()));

			vna.writeNormalizationData(1, 9, "1,2,3,4,5");
			// Only the first count characters are kept: a count of 3 stores "7,8" and drops the
			// rest of the string.
			vna.writeNormalizationData(2, 3, "7,8 ignored");
			vna.readNormalizationData(1, 64, text, out count);
			Assert.Equal((9, "1,2,3,4,5"), (count, text.ToString()));
			vna.readNormalizationData(2, 64, text, out count);
			Assert.Equal("7,8", text.ToString());

			vna.writeFrontPanelCalData(5, "front");
			vna.readFrontPanelCalData(64, text, out count);
			Assert.Equal("front", text.ToString());
			vna.writeHardwareCalibrationData(8, "hardware");
			vna.readHardwareCalibrationData(".cal", 64, text, out count);
			Assert.Equal("hardware", text.ToString());

			vna.writeFlatPowerCoefficients(3, new[] { 0.5, -1.25, 3 });
			double[] coefficients = new double[3];
			vna.readFlatPowerCoefficients(3, coefficients, out count);
			Assert.Equal(new[] { 0.5, -1.25, 3 }, coefficients);

			vna.writeCalkitData("CCF", 3, "kit");
			vna.loadCalibrationKitFromFloppy();
			// After kit data is written with the CCF extension and loaded, the C: drive of this
			// fresh session lists only CALKIT.CCF.
			vna.queryDirectoryContents("C:\\", 64, text);
			Assert.Equal("CALKIT.CCF", text.ToString());

			// A count of 10 for a 9-character string is rejected, as is a negative count.
			Throws(Parameter(3), () => vna.writeNormalizationData(1, 10, "1,2,3,4,5"));
			Throws(Parameter(2), () => vna.writeFrontPanelCalData(-1, "front"));
		}
	}

	[Fact]
	public void AutoCal()
	{
		using (au37xxx vna = Open())
		{
			// None of these AutoCal calls is allowed before startAutoCal.
			Throws(Sequence, () => vna.takeAutoCalData(10));
			Throws(Sequence, () => vna.updateLastAutoCalThru());
			Throws(Sequence, () => vna.saveAutoCalCharacterizationData(au37xxxConstants.AutocalDestinationHard));

			vna.configureAutoCalSetup(0.1, au37xxxConstants.AutocalStandardThru);
			vna.configureAutoCalAveraging(au37xxxConstants.AutocalAvgThru, 4);
			vna.configureAutoCalIsolationAveragingFactor(au37xxxConstants.AutocalAvgfactorUser, 8);
			vna.configureAutoCalSinglePort(au37xxxConstants.AutocalTypeS22, au37xxxConstants.AutocalPortConfRight);
			vna.configureAutoCalFull2Port(au37xxxConstants.AutocalPortConfLeft);
			vna.configureAutoCalAdapterRemoval(au37xxxConstants.AutocalPortConfLeftAdaptR);
			vna.configureAutoCal2PortThru(au37xxxConstants.AutocalThruTypeTrue);
			HasLines(Setup(vna), "configureAutoCalSetup\t0.10000000000000001\t4", "configureAutoCalAveraging\t3\t4",
				"configureAutoCalIsolationAveragingFactor\t2\t8", "configureAutoCalSinglePort\t2\t1",
				"configureAutoCalFull2Port\t0", "configureAutoCalAdapterRemoval\t2", "configureAutoCal2PortThru\t1");

			vna.startAutoCal(au37xxxConstants.AutocalCharacterization);
			// In characterization mode the data can be saved, but the last thru can't be updated.
			// Updating it needs an AutoCal run, after which correction can also be enabled.
			vna.takeAutoCalData(10);
			vna.saveAutoCalCharacterizationData(au37xxxConstants.AutocalDestinationHard);
			Throws(Sequence, () => vna.updateLastAutoCalThru());
			vna.startAutoCal(au37xxxConstants.AutocalAutocal);
			vna.takeAutoCalData(10);
			vna.updateLastAutoCalThru();
			vna.configureCalibrationState(true);

			// Characterization data written here reads back unchanged; the box information only
			// has to be non-empty.
			vna.configureAutoCalCharacterizationData(6, "abcdef");
			StringBuilder text = new StringBuilder(64), type = new StringBuilder(64);
			vna.queryAutoCalCharacterizationData(64, text, out int count);
			Assert.Equal("abcdef", text.ToString());
			vna.queryAutoCalBoxInfo(64, text, 64, type);
			Assert.NotEqual("", text.ToString());
			Assert.NotEqual("", type.ToString());
		}
	}

	[Fact]
	public void AdapterRemovalEmbeddingAndNxN()
	{
		using (au37xxx vna = Open())
		{
			// Both calls fail with FileAccessError while the named files don't exist.
			Throws(FileAccessError, () => vna.configureOpticalFile("C:\\OPT.CAL", "C:\\OPT.S2P"));
			Throws(FileAccessError, () => vna.loadAdapterRemoval("C:\\XX.CAL", "C:\\YY.CAL"));
			// FileNew with a bare name creates an empty file on the default drive, which in a
			// fresh session is C:, so the same files are found both as C:\OPT.CAL and as OPT.CAL.
			foreach (string name in new[] { "OPT.CAL", "OPT.S2P", "LOW.CAL", "UP.CAL", "XX.CAL", "YY.CAL" })
				vna.fileManager(au37xxxConstants.FileNew, name, "");
			vna.configureOpticalFile("C:\\OPT.CAL", "C:\\OPT.S2P");
			vna.configureMergeCalFiles("LOW.CAL", "UP.CAL");
			vna.configureEmbedDeembedDataFiles("OPT.CAL", "OPT.S2P");
			vna.loadAdapterRemoval("XX.CAL", "YY.CAL");
			vna.configureAdapterRemovalLength(0.05);
			vna.configureAdapterRemovalData(2, "xx", 2, "yy");
			vna.configureEmbed(au37xxxConstants.EmbedMethodDeembed, au37xxxConstants.EmbedOrientationSwapped);
			vna.configureNxNDeviceLength(1, 2, 3);
			vna.applyEmbedding(au37xxxConstants.Port1);
			vna.writeOpticalData(2, "fp", 3, "s2p");
			vna.writeMergeCalFilesData(3, "low", 2, "up");
			vna.writeEmbedDeembedData(2, "fp", 3, "s2p");
			HasLines(Setup(vna), "configureOpticalFile\tC:\\OPT.CAL\tC:\\OPT.S2P", "configureMergeCalFiles\tLOW.CAL\tUP.CAL",
				"configureEmbedDeembedDataFiles\tOPT.CAL\tOPT.S2P", "configureAdapterRemovalLength\t0.050000000000000003",
				"configureEmbed\t1\t1", "configureNxNDeviceLength\t1\t2\t3");
			// A count must not exceed its string. A count of 3 for "xx" fails as the first
			// argument, and 3 for "up" fails as the third.
			Throws(Parameter(2), () => vna.configureAdapterRemovalData(3, "xx", 2, "yy"));
			Throws(Parameter(4), () => vna.writeMergeCalFilesData(3, "low", 3, "up"));

			StringBuilder device = new StringBuilder(64);
			// Element by element, the expected device 0 result equals half of (first + second −
			// third), and device 1 half of (first + third − second). So (1+3−2)/2 = 1 and
			// (2+4−2)/2 = 2 give "1,2", while (1+2−3)/2 and (2+2−4)/2 give "0,0".
			vna.configureNxNAndRead(0, 3, "1,2", 3, "3,4", 3, "2,2", 64, device, out int count);
			Assert.Equal("1,2", device.ToString());
			vna.configureNxNAndRead(1, 3, "1,2", 3, "3,4", 3, "2,2", 64, device, out count);
			Assert.Equal("0,0", device.ToString());

			// The saved result is copied twice, so all three inputs hold the same data. The
			// expected "0.5,1" is half of the "1,2" computed for device 0 above.
			vna.configureNxNAndSave(0, 3, "1,2", 3, "3,4", 3, "2,2", "D1.S2P");
			vna.fileManager(au37xxxConstants.FileCopy, "D1.S2P", "D2.S2P");
			vna.fileManager(au37xxxConstants.FileCopy, "D1.S2P", "D3.S2P");
			vna.configureNxNFromFilesRead(0, "D1.S2P", "D2.S2P", "D3.S2P", 64, device, out count);
			Assert.Equal("0.5,1", device.ToString());
			vna.configureNxNFromFilesSave(0, "D1.S2P", "D2.S2P", "D3.S2P", "R.S2P");
			string host = Path.GetTempFileName();
			// The saved result file reads back on the host with the same text the read variant
			// returns.
			vna.readToFileFromInstrument("R.S2P", host);
			Assert.Equal("0.5,1", File.ReadAllText(host));
			File.Delete(host);
			Throws(FileAccessError, () => vna.configureNxNFromFilesRead(0, "D1.S2P", "D2.S2P", "NONE.S2P", 64, device, out count));
			// A count of 4 for the 3-character "3,4" fails as the fourth argument.
			Throws(Parameter(5), () => vna.configureNxNAndRead(0, 3, "1,2", 4, "3,4", 3, "2,2", 64, device, out count));
		}
	}

	[Fact]
	public void GainCompression()
	{
		using (au37xxx vna = Filter())
		{
			double[] data = new double[5];
			// Gain compression results can't be read before a measurement has begun.
			Throws(Sequence, () => vna.readGainCompressionFinal(5, data, out int none));
			vna.configureGainCompression(au37xxxConstants.GainAppSweptPower, 0.5, 1, au37xxxConstants.BottomGraphS21norm);
			vna.configurePowerSweep(true, -10, 5, 1, -20, false);
			vna.beginGainCompression(au37xxxConstants.GainCompTestFrequency);
			vna.powerSweepLinerityCalibration();
			vna.readGainCompressionFinal(5, data, out int count);
			Assert.Equal(new double[] { 5, 5, 5, 5, 5 }, data);
			// The frequencies are those of the 5-point 1 to 2 GHz sweep from Filter.
			vna.readGainCompressionFrequencies(5, data, out count);
			Assert.Equal(new[] { 1.0e9, 1.25e9, 1.5e9, 1.75e9, 2.0e9 }, data);
			vna.saveGainCompression("GAIN.DAT");
			vna.exitUndoGainCompression();
			// Exiting leaves the configuration line in the setup.
			HasLines(Setup(vna), "configureGainCompression\t1\t0.5\t1\t1");

			// After the reset the results are gone, so reading frequencies and saving are out of
			// sequence again.
			vna.resetGainCompression();
			Throws(Sequence, () => vna.readGainCompressionFrequencies(5, data, out count));
			Throws(Sequence, () => vna.saveGainCompression("GAIN.DAT"));
		}
	}
}
}
