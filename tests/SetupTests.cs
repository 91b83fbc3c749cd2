/*
 * Checks sweep and stimulus settings, measurement and hardware settings, millimeter-wave and
 * multiple source bands, display settings, and the file and setup store on the instrument. The
 * frequency list read back through Frequencies proves the sweep calls. The other calls are proved
 * by the setup text from Analyzer.Setup, where each configure call keeps one line by name, a later
 * call replaces it and a clear call removes it.
 */
using System.IO;
using System.Text;
using Xunit;
using static VS_driver.Tests.Analyzer;

namespace VS_driver.Tests
{
/// <summary>
/// Sweep and stimulus, settings, bands, display, files and setups.
/// </summary>
public class SetupTests
{
	/// <summary>
	/// A count of 0 asks for the whole sweep. The buffer is sized for 1601 points, the largest
	/// sweep accepted below, and is then trimmed to the count returned.
	/// </summary>
	static double[] Frequencies(au37xxx vna)
	{
		double[] data = new double[1601];
		vna.readFrequencyValues(0, data, out int count);
		System.Array.Resize(ref data, count);
		return data;
	}

	[Fact]
	public void SweepAndStimulus()
	{
		using (au37xxx vna = Open())
		{
			vna.configureChannel(2);
			vna.configureSweep(5, 0);
			vna.configureSweepStimulus(au37xxxConstants.StimulusStart, 1e9);
			vna.configureSweepStimulus(au37xxxConstants.StimulusStop, 2e9);
			// Start 1 GHz and stop 2 GHz over 5 points give linear steps of (2 − 1) / 4 = 0.25
			// GHz.
			Assert.Equal(new[] { 1.0e9, 1.25e9, 1.5e9, 1.75e9, 2.0e9 }, Frequencies(vna));

			// Center 3 GHz with span 4 GHz sets the range to 1 to 5 GHz, in steps of 1 GHz.
			vna.configureSweepStimulus(au37xxxConstants.StimulusCenter, 3e9);
			vna.configureSweepStimulus(au37xxxConstants.StimulusSpan, 4e9);
			Assert.Equal(new[] { 1e9, 2e9, 3e9, 4e9, 5e9 }, Frequencies(vna));

			// The second argument 1 spaces the 3 points logarithmically. The middle point is the
			// geometric mean sqrt(1e9 · 5e9) = 1e9 · sqrt(5), compared with Near because a double
			// can't hold it exactly.
			vna.configureSweep(3, 1);
			Near(new[] { 1e9, 1e9 * System.Math.Sqrt(5), 5e9 }, Frequencies(vna));

			// CW mode puts each of the 3 points at the CW frequency; turning it off again restores
			// the range.
			vna.configureSweepCW(true, 2.5e9);
			Assert.Equal(new[] { 2.5e9, 2.5e9, 2.5e9 }, Frequencies(vna));

			vna.configureSweepCW(false, 2.5e9);
			// Start 1 GHz, step 0.1 GHz and 3 points fill 1.0, 1.1 and 1.2 GHz; Near allows for
			// rounding in the computed steps.
			vna.configureDiscreteFrequencyFill(1e9, 1e8, 3);
			Near(new[] { 1.0e9, 1.1e9, 1.2e9 }, Frequencies(vna));
			vna.configureDiscreteFrequencies(false, 2, new[] { 7e9, 8e9 });
			Assert.Equal(new[] { 7e9, 8e9 }, Frequencies(vna));
			// A list of 1601 discrete frequencies, the maximum, is accepted and read back exactly.
			double[] many = new double[1601];
			for (int i = 0; i < many.Length; i++)
				many[i] = 1e9 + i * 1234567.891;
			vna.configureDiscreteFrequencies(true, 1601, many);
			Assert.Equal(many, Frequencies(vna));

			// A new stimulus drops the discrete list and CW.
			vna.configureSweepStimulus(au37xxxConstants.StimulusStart, 1e9);
			// The point count returns to the 3 set by configureSweep(3, 1).
			Assert.Equal(3, Frequencies(vna).Length);
			Assert.Equal(1e9, Frequencies(vna)[0]);

			double[] two = new double[2];
			// Asking for 2 of the 3 frequencies fills 2 and returns SuccessMaxCount.
			Assert.Equal(SuccessMaxCount, vna.readFrequencyValues(2, two, out int count));
			Assert.Equal(2, count);

			vna.configurePowerSweep(true, -10, 5, 1, -20, false);
			vna.configurePowerSweepLinearity(2, new[] { 0.5, 0.25 });
			// The configureChannel line still holds 2, and booleans are stored as 1 and 0.
			HasLines(Setup(vna), "configureChannel\t2", "configurePowerSweep\t1\t-10\t5\t1\t-20\t0",
				"configurePowerSweepLinearity\t2\t0.5\t0.25");

			// Sweeps of 0 and 1602 points are rejected, as are an empty discrete list and stimulus
			// selector 4.
			Throws(Parameter(2), () => vna.configureSweep(0, 0));
			Throws(Parameter(2), () => vna.configureSweep(1602, 0));
			Throws(Parameter(3), () => vna.configureDiscreteFrequencies(false, 0, new double[1]));
			Throws(Parameter(2), () => vna.configureSweepStimulus(4, 1e9));
		}
	}

	[Fact]
	public void MeasurementAndHardwareSettings()
	{
		using (au37xxx vna = Open())
		{
			vna.configureChannel(3);
			vna.configureDomain(au37xxxConstants.DomainFreq);
			vna.configureIFBandwidth(au37xxxConstants.Ifband1k);
			vna.configureTrigger(true, au37xxxConstants.TriggerSourceBus);
			vna.configureSmoothing(true, 2.5);
			vna.configureSamplers(3);
			vna.configureMeasurementDelay(true, 0.125);
			vna.configureSpurReduction(true);
			vna.configureSourceLock(au37xxxConstants.PolarityReverse);
			vna.configureFastCWMode(au37xxxConstants.FastCwOn);
			vna.configureTestSignal(-5, 10, 20, true, 1, 2);
			vna.configureBiasHoldConditions(true, false, true, false);
			vna.configureIFCalibration(au37xxxConstants.Once);
			vna.configurePhaseLock(au37xxxConstants.PhaseLockA2);
			vna.configureDUTIdentity("amplifier 7");
			vna.configureRearPanelOutput(au37xxxConstants.RearHorizontal, true, 1.5, 0, 10);
			vna.configureReceiverMode(au37xxxConstants.ReceiverSourceLock);
			vna.configureUserParameter("B1/A1", au37xxxConstants.NumeratorB1, au37xxxConstants.DenominatorA1);
			vna.configureTestSet(au37xxxConstants.TestSetBroadband);
			vna.measureSParameter(au37xxxConstants.MeasureS12);
			vna.measureUserParameter(2);
			vna.configureIFBandwidth(au37xxxConstants.Ifband10k);

			string setup = Setup(vna);
			// The measureUserParameter line carries the active channel, 3, ahead of the parameter
			// number.
			HasLines(setup, "configureDomain\t0", "configureIFBandwidth\t4", "configureTrigger\t1\t2",
				"configureSmoothing\t1\t2.5", "configureSamplers\t3", "configureMeasurementDelay\t1\t0.125",
				"configureSpurReduction\t1", "configureSourceLock\t1", "configureFastCWMode\t1",
				"configureTestSignal\t-5\t10\t20\t1\t1\t2", "configureBiasHoldConditions\t1\t0\t1\t0",
				"configureIFCalibration\t2", "configurePhaseLock\t2", "configureDUTIdentity\tamplifier 7",
				"configureRearPanelOutput\t1\t1\t1.5\t0\t10", "configureReceiverMode\t1",
				"configureUserParameter\tB1/A1\t2\t0", "configureTestSet\t2", "measureUserParameter\t3\t2");
			// A new call replaces the line of the same name.
			Assert.DoesNotContain("configureIFBandwidth\t3", setup);
			// 16 is out of range for the S-parameter.
			Throws(Parameter(2), () => vna.measureSParameter(16));
		}
	}

	[Fact]
	public void MillimeterWaveAndMultipleSourceBands()
	{
		using (au37xxx vna = Open())
		{
			vna.configureMillimeterWaveBand(au37xxxConstants.MmwaveBandW10);
			vna.configureMillimeterWaveHead(au37xxxConstants.Port1, au37xxxConstants.MmwaveHeadReceiver);
			vna.configureMillimeterWaveHead(au37xxxConstants.Port2, au37xxxConstants.MmwaveHeadAmplified);
			vna.configureMillimeterWaveDefinition(75e9, 110e9);
			vna.configureMultipleSourceBand(true);
			vna.configureMultipleSourceBandDefinition(1, 1e9, 2e9, au37xxxConstants.EquationSource2,
				au37xxxConstants.EquationOperationSweep, 2, 1, 0.5);
			HasLines(Setup(vna), "configureMillimeterWaveBand\t5", "configureMillimeterWaveHead\t1\t2",
				"configureMillimeterWaveHead\t2\t1", "configureMillimeterWaveDefinition\t75000000000\t110000000000",
				"configureMultipleSourceBand\t1", "configureMultipleSourceBandDefinition\t1\t1000000000\t2000000000\t2\t1\t2\t1\t0.5");

			// Clearing the millimeter-wave band removes the band, head and definition lines
			// together but leaves the multiple source band lines. Clearing the multiple source
			// band then removes both of its lines.
			vna.clearMillimeterWaveBand();
			string setup = Setup(vna);
			Assert.DoesNotContain("configureMillimeterWave", setup);
			Assert.Contains("configureMultipleSourceBand\t1", setup);
			vna.clearMultipleSourceBand();
			Assert.DoesNotContain("configureMultipleSourceBand", Setup(vna));

			// Port 3 is rejected for a millimeter-wave head.
			Throws(Parameter(2), () => vna.configureMillimeterWaveHead(3, au37xxxConstants.MmwaveHeadNone));
		}
	}

	[Fact]
	public void Display()
	{
		using (au37xxx vna = Open())
		{
			vna.configureLayout(2, true, false);
			vna.configureChannelGraph(au37xxxConstants.DisplayTypeSmi, au37xxxConstants.DisplayDataNormData);
			vna.configureTraceMath(au37xxxConstants.TraceMathDivide);
			vna.configureScreenColor(au37xxxConstants.ColorConfigInverse, false);
			vna.configureScreenItemColor(au37xxxConstants.DisplayItemGraticule, 9);
			vna.configurePolarChartScale(0, 0.5, 1, 2, au37xxxConstants.ChartModeSweep, -90, 90);
			vna.configureSmithChartScale(au37xxxConstants.SmitchChartModeExpanded, 10);
			vna.configureReferencePlane(false, au37xxxConstants.ReferenceTime, 1e-9, au37xxxConstants.DielectricUser, 2.2);
			vna.configureConstantOffset(3, 45);
			vna.configurePhaseOffset(30);
			vna.configuresApertureDelay(10);
			// Both calls succeed with a return of 0.
			Assert.Equal(0, vna.autoscaleActiveChannelDisplay());
			Assert.Equal(0, vna.storeTraceMem());
			// 1e-9 and 2.2 come back with 17 significant digits, as 1.0000000000000001e-09 and
			// 2.2000000000000002.
			HasLines(Setup(vna), "configureLayout\t2\t1\t0", "configureChannelGraph\t3\t1", "configureTraceMath\t3",
				"configureScreenColor\t2\t0", "configureScreenItemColor\t4\t9",
				"configurePolarChartScale\t0\t0.5\t1\t2\t1\t-90\t90", "configureSmithChartScale\t1\t10",
				"configureReferencePlane\t0\t1\t1.0000000000000001e-09\t4\t2.2000000000000002",
				"configureConstantOffset\t3\t45", "configurePhaseOffset\t30", "configuresApertureDelay\t10");

			// Resetting colors removes only the screen color and screen item color lines; trace
			// math stays.
			vna.resetColorsToDefault();
			string setup = Setup(vna);
			Assert.DoesNotContain("configureScreen", setup);
			Assert.Contains("configureTraceMath\t3", setup);
		}
	}

	[Fact]
	public void FilesAndSetups()
	{
		using (au37xxx vna = Open())
		{
			vna.configureSweep(5, 0);
			vna.configureSweepStimulus(au37xxxConstants.StimulusStart, 1e9);
			vna.configureSweepStimulus(au37xxxConstants.StimulusStop, 2e9);
			vna.store("C:\\A.STA");
			// The setup is kept twice, in C:\A.STA and in front panel slot 3. Each one brings back
			// the 5-point sweep after reset has restored 101 points.
			vna.storeFrontPanelSetup(3);
			vna.reset();
			Assert.Equal(101, Frequencies(vna).Length);
			vna.recall("C:\\A.STA");
			Assert.Equal(new[] { 1.0e9, 1.25e9, 1.5e9, 1.75e9, 2.0e9 }, Frequencies(vna));
			vna.reset();
			vna.recallFrontPanelSetup(3);
			Assert.Equal(5, Frequencies(vna).Length);

			string host = Path.GetTempFileName();
			File.WriteAllText(host, "kit data");
			// With A: as the default drive, bare names land on A:, while an explicit C:\ path
			// still reaches C:. Copying a file onto itself succeeds.
			vna.selectDefaultDrive(au37xxxConstants.DriveA);
			vna.writeFromFileToInstrument(host, "KIT.DAT");
			vna.fileManager(au37xxxConstants.FileNew, "EMPTY.DAT", "");
			vna.fileManager(au37xxxConstants.FileCopy, "KIT.DAT", "C:\\KIT2.DAT");
			vna.fileManager(au37xxxConstants.FileCopy, "C:\\KIT2.DAT", "C:\\KIT2.DAT");
			StringBuilder listing = new StringBuilder(256);
			vna.queryDirectoryContents("A:\\", 256, listing);
			// Listings are comma-separated, in creation order.
			Assert.Equal("KIT.DAT,EMPTY.DAT", listing.ToString());

			// Changing to C:\SUB also moves bare names there, away from A:. The C:\ listing
			// includes files of subdirectories, as SUB\B.STA.
			vna.fileManager(au37xxxConstants.FileCdir, "C:\\SUB", "");
			vna.store("B.STA");
			vna.queryDirectoryContents("C:\\", 256, listing);
			Assert.Equal("A.STA,KIT2.DAT,SUB\\B.STA", listing.ToString());
			vna.readToFileFromInstrument("C:\\KIT2.DAT", host);
			Assert.Equal("kit data", File.ReadAllText(host));
			File.Delete(host);

			// Removing SUB takes B.STA with it, deleting A.STA leaves only KIT2.DAT, and
			// formatting A: empties that drive.
			vna.fileManager(au37xxxConstants.FileRdir, "C:\\SUB", "");
			vna.fileManager(au37xxxConstants.FileDelete, "C:\\A.STA", "");
			vna.queryDirectoryContents("C:\\", 256, listing);
			Assert.Equal("KIT2.DAT", listing.ToString());
			vna.fileManager(au37xxxConstants.FileFormat, "A:", "");
			vna.queryDirectoryContents("A:\\", 256, listing);
			Assert.Equal("", listing.ToString());

			// Missing instrument files and a missing host file fail with FileAccessError; the host
			// file was deleted above. Slot 4 was never stored, so recalling it is out of sequence,
			// while slot 11 and operation 6 are out of range.
			Throws(FileAccessError, () => vna.recall("C:\\NONE.STA"));
			Throws(FileAccessError, () => vna.fileManager(au37xxxConstants.FileDelete, "C:\\NONE.STA", ""));
			Throws(FileAccessError, () => vna.writeFromFileToInstrument(host + ".none", "X.DAT"));
			Throws(Sequence, () => vna.recallFrontPanelSetup(4));
			Throws(Parameter(2), () => vna.storeFrontPanelSetup(11));
			Throws(Parameter(2), () => vna.fileManager(6, "X", ""));
		}
	}
}
}
