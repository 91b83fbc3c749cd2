/*
 * Checks sweeping and averaging, trace reads and writes, time domain values, collecting data into
 * the internal buffer, markers with the filter measurement, and limit testing. Each test starts
 * from Analyzer.Filter, whose 5-point 1 to 2 GHz trace on channel 1 has known extremes. Its top
 * values -10, -3, 0, -3, -12 dB peak at 1.5 GHz, and its bottom values rise from 1 to 5.
 */
using System.Text;
using Xunit;
using static VS_driver.Tests.Analyzer;

namespace VS_driver.Tests
{
/// <summary>
/// Sweeps and averaging, trace data, time domain, collecting, markers and limits,
/// on the 5-point trace of Analyzer.Filter.
/// </summary>
public class TraceTests
{
	/// <summary>
	/// The values as Filter wrote them: the top and bottom value for each point in turn.
	/// </summary>
	static readonly double[] Trace = { -10, 1, -3, 2, 0, 3, -3, 4, -12, 5 };

	[Fact]
	public void SweepsAndAveraging()
	{
		using (au37xxx vna = Filter())
		{
			// With averaging off, sweeps don't add to the average count.
			vna.startSweep();
			vna.queryAverageSweepCount(out int count);
			Assert.Equal(0, count);

			vna.configureAveraging(true, 2, au37xxxConstants.AvgSweep);
			vna.startSweep();
			// Hold and continue don't count as a sweep; only the start before them does, giving 1.
			vna.holdSweep();
			vna.continueSweep();
			vna.queryAverageSweepCount(out count);
			Assert.Equal(1, count);
			// Two more sweeps would make 3, but the count stops at the averaging factor 2 until
			// resetAveraging sets it back to 0.
			vna.startSweep();
			vna.startSweep();
			vna.queryAverageSweepCount(out count);
			Assert.Equal(2, count);
			vna.resetAveraging();
			vna.queryAverageSweepCount(out count);
			Assert.Equal(0, count);

			// With a factor of 0 the count isn't held: three sweeps give 3.
			vna.configureAveraging(true, 0, au37xxxConstants.AvgSweep);
			vna.startSweep();
			vna.startSweep();
			vna.startSweep();
			vna.queryAverageSweepCount(out count);
			Assert.Equal(3, count);
		}
	}

	[Fact]
	public void TraceData()
	{
		using (au37xxx vna = Filter())
		{
			double[] data = new double[10];
			Assert.Equal(0, vna.readChannelData(1, 0, 10, data, out int count));
			Assert.Equal(Trace, data);
			// readSParameterData finds the trace through the channel measuring S21, here channel
			// 1.
			vna.readSParameterData(0, au37xxxConstants.MeasureS21, 10, data, out count);
			Assert.Equal(Trace, data);

			// The corrected trace is the other one, and the lowest channel measuring S21 is read.
			vna.configureChannel(3);
			vna.measureSParameter(au37xxxConstants.MeasureS21);
			// writeChannelData goes to the active channel, now 3, so channel 1's trace is
			// untouched and is still what the S21 read returns.
			vna.writeChannelData(1, 10, new double[10]);
			vna.readSParameterData(0, au37xxxConstants.MeasureS21, 10, data, out count);
			Assert.Equal(Trace, data);
			vna.readChannelData(3, 0, 10, data, out count);
			Assert.Equal(new double[10], data);

			// A user parameter ends the channel's S-parameter measurement.
			vna.configureChannel(1);
			// With channel 1 on a user parameter, the S21 read falls to channel 3, whose trace is
			// all zeros. Once channel 3 changes too, no channel measures S21 and the read is out
			// of sequence.
			vna.measureUserParameter(0);
			vna.readSParameterData(0, au37xxxConstants.MeasureS21, 10, data, out count);
			Assert.Equal(new double[10], data);
			vna.configureChannel(3);
			vna.measureUserParameter(0);
			Throws(Sequence, () => vna.readSParameterData(0, au37xxxConstants.MeasureS21, 10, data, out count));

			// No channel has measured S11.
			Throws(Sequence, () => vna.readSParameterData(0, au37xxxConstants.MeasureS11, 10, data, out count));
			// A 5-point sweep takes 10 values, and a count of 5 is rejected; channel 0 is out of
			// range.
			Throws(Parameter(3), () => vna.writeChannelData(0, 5, data));
			Throws(Parameter(2), () => vna.readChannelData(0, 0, 10, data, out count));
		}
	}

	[Fact]
	public void TimeDomain()
	{
		using (au37xxx vna = Filter())
		{
			vna.configureTimeDomainZoom(au37xxxConstants.StimulusStart, 0);
			vna.configureTimeDomainZoom(au37xxxConstants.StimulusStop, 4e-9);
			vna.configureGate(true, au37xxxConstants.ShapeRect);
			vna.configureGateRange(au37xxxConstants.DisplayTime, 2e-9);
			vna.configureTimeDomain(1, au37xxxConstants.DisplayDist, false);
			vna.configureTimeDomainLowPass(au37xxxConstants.DctermUser, 0.5, au37xxxConstants.ResponseStep);

			double[] times = new double[5], distances = new double[5];
			// A zoom from 0 to 4 ns over the 5 points gives steps of 1 ns. The distances are those
			// times multiplied by 299792458 m/s, the speed of light.
			vna.readTimeValues(5, times, out int count);
			Near(new[] { 0, 1e-9, 2e-9, 3e-9, 4e-9 }, times);
			vna.readDistanceValues(5, distances, out count);
			Near(new[] { 0, 1e-9 * 299792458, 2e-9 * 299792458, 3e-9 * 299792458, 4e-9 * 299792458 }, distances);

			HasLines(Setup(vna), "configureGate\t1\t1", "configureGateRange\t0\t2.0000000000000001e-09",
				"configureTimeDomain\t1\t1\t0", "configureTimeDomainLowPass\t2\t0.5\t1");
		}
	}

	[Fact]
	public void CollectDataOverSweeps()
	{
		using (au37xxx vna = Filter())
		{
			vna.startCollectingData(au37xxxConstants.DataRaw);
			// Only sweeps made while collecting is on are buffered. The first sweep adds 10 values
			// and the delimiter adds 1. The sweep while held and the one after stopping add
			// nothing, and the sweep after continuing adds 10, so 21 values in all.
			vna.startSweep();
			vna.putDelimiterIntoBuffer(99);
			vna.holdCollecting();
			vna.startSweep();
			vna.continueCollecting();
			vna.startSweep();
			vna.stopCollecting();
			vna.startSweep();

			vna.queryCollectingPoints(au37xxxConstants.BufferCountCurrent, out int points);
			Assert.Equal(21, points);
			vna.queryCollectingPoints(au37xxxConstants.BufferCountMax, out points);
			Assert.Equal(2000000, points);

			string trace = "-1.00000000e+01,1.00000000e+00,-3.00000000e+00,2.00000000e+00,0.00000000e+00,"
				+ "3.00000000e+00,-3.00000000e+00,4.00000000e+00,-1.20000000e+01,5.00000000e+00";
			StringBuilder data = new StringBuilder(1024);
			// The buffer reads as braces around values in 8-decimal exponent form, and reading it
			// empties it.
			vna.readInternalBufferData(1024, data, out int count);
			Assert.Equal("{" + trace + ",9.90000000e+01," + trace + "}", data.ToString());
			vna.queryCollectingPoints(au37xxxConstants.BufferCountCurrent, out points);
			Assert.Equal(0, points);

			// Delimiters are still buffered after collecting has stopped. A buffer of 10 keeps 9
			// characters plus the terminator and returns SuccessMaxCount.
			vna.putDelimiterIntoBuffer(1);
			vna.putDelimiterIntoBuffer(2);
			Assert.Equal(SuccessMaxCount, vna.readInternalBufferData(10, data, out count));
			Assert.Equal("{1.000000", data.ToString());
			Assert.Equal(9, count);
			Throws(Parameter(2), () => vna.startCollectingData(3));
		}
	}

	[Fact]
	public void MarkersAndFilter()
	{
		using (au37xxx vna = Filter())
		{
			vna.configureMarkerCommonSettings(true, false, au37xxxConstants.MarkerReadoutNormal,
				au37xxxConstants.MarkerModeDiscrete, false, au37xxxConstants.MarkerReferenceZero);
			// In discrete mode the marker keeps 1.3 GHz as its position but reads the values of
			// the nearest point, 1.25 GHz: -3 and 2.
			vna.configureMarker(2, true, false, 1.3e9);
			vna.queryMarkerData(2, out double x, out double top, out double bottom);
			Assert.Equal((1.3e9, -3.0, 2.0), (x, top, bottom));

			vna.configureActiveMarker(2);
			vna.queryActiveMarkerChannelData(1, out top, out bottom);
			Assert.Equal((-3.0, 2.0), (top, bottom));

			// Each search moves marker 1. Maximum moves it to 1.5 GHz at 0 dB and minimum to 2 GHz
			// at -12 dB. The left peak search from there goes back to 1.5 GHz, as queryMarkerData
			// confirms, and the right peak search from 1.5 GHz gives 1.75 GHz at -3 dB.
			vna.markerSearch(1, au37xxxConstants.MarkerSearchMaximum, out x, out double y);
			Assert.Equal((1.5e9, 0.0), (x, y));
			vna.markerSearch(1, au37xxxConstants.MarkerSearchMinimum, out x, out y);
			Assert.Equal((2e9, -12.0), (x, y));
			vna.markerSearch(1, au37xxxConstants.MarkerSearchLpeak, out x, out y);
			Assert.Equal((1.5e9, 0.0), (x, y));
			vna.queryMarkerData(1, out x, out top, out bottom);
			Assert.Equal((1.5e9, 0.0, 3.0), (x, top, bottom));
			vna.markerSearch(1, au37xxxConstants.MarkerSearchRpeak, out x, out y);
			Assert.Equal((1.75e9, -3.0), (x, y));

			vna.configureMarker(3, true, false, 1e9);
			// A left peak search from the first point, 1 GHz, is out of sequence. A disabled
			// marker can't be queried, and marker 13 and search type 4 are out of range.
			Throws(Sequence, () => vna.markerSearch(3, au37xxxConstants.MarkerSearchLpeak, out x, out y));
			vna.configureMarker(3, false, false, 1e9);
			Throws(Parameter(2), () => vna.queryMarkerData(3, out x, out top, out bottom));
			Throws(Parameter(2), () => vna.configureMarker(13, true, false, 0));
			Throws(Parameter(3), () => vna.markerSearch(1, 4, out x, out y));

			// The peak is 0 dB at 1.5 GHz, so the loss is 0. The -3 dB points at 1.25 and 1.75 GHz
			// give a width of 0.5 GHz and Q = 1.5 / 0.5 = 3.
			vna.queryFilterMeasurement(out double shape, out double q, out double center, out double width, out double loss);
			Assert.Equal((2.0, 3.0, 1.5e9, 0.5e9, 0.0), (shape, q, center, width, loss));
			// The 3 dB mode measures at 3 dB whatever the value; the user mode at the value.
			vna.configureFilterMeasurement(true, true, true, 60, 6, au37xxxConstants.FilterMeasBwloss3db, 0);
			vna.queryFilterMeasurement(out shape, out q, out center, out width, out loss);
			Assert.Equal((2.0, 3.0, 1.5e9, 0.5e9, 0.0), (shape, q, center, width, loss));
			vna.configureFilterMeasurement(true, true, true, 60, 6, au37xxxConstants.FilterMeasBwlossUser, 0.5);
			// With the user value of 0.5 dB on this trace, the query is out of sequence.
			Throws(Sequence, () => vna.queryFilterMeasurement(out shape, out q, out center, out width, out loss));
			vna.configureMarkerSearch(-3);
			vna.restoreOriginalMarkerRange();

			vna.configureMarker(1, true, false, 1.75e9);
			// Setting the center from marker 1 at 1.75 GHz keeps the 1 GHz span, giving 1.25 to
			// 2.25 GHz.
			vna.configureInstrumentFromMarker(1, au37xxxConstants.MarkerSetToCenter);
			double[] frequencies = new double[5];
			vna.readFrequencyValues(5, frequencies, out int count);
			Assert.Equal(new[] { 1.25e9, 1.5e9, 1.75e9, 2e9, 2.25e9 }, frequencies);
			// The start is set to marker 2's own 1.3 GHz, not to the 1.25 GHz point whose values
			// it reads.
			vna.configureInstrumentFromMarker(2, au37xxxConstants.MarkerSetToStart);
			vna.readFrequencyValues(5, frequencies, out count);
			Assert.Equal(1.3e9, frequencies[0]);
			// Marker 3's line holds its last configuration, disabled at 1 GHz.
			HasLines(Setup(vna), "configureMarkerCommonSettings\t1\t0\t1\t1\t0\t0", "configureActiveMarker\t2",
				"configureMarkerSearch\t-3", "configureMarker\t3\t0\t0\t1000000000");
		}
	}

	[Fact]
	public void LimitTesting()
	{
		using (au37xxx vna = Filter())
		{
			// The upper limit applies to the top trace, whose highest value is 0 dB: a limit of 1
			// passes and a limit of -1 fails.
			vna.configureLimit(au37xxxConstants.LimitTypeUpper, au37xxxConstants.GraphTop, true, 1);
			vna.queryLimitCheckResult(1, out bool passed);
			Assert.True(passed);
			vna.configureLimit(au37xxxConstants.LimitTypeUpper, au37xxxConstants.GraphTop, true, -1);
			vna.queryLimitCheckResult(1, out passed);
			Assert.False(passed);
			vna.configureLimit(au37xxxConstants.LimitTypeUpper, au37xxxConstants.GraphTop, false, -1);
			// The lower limit applies to the bottom trace, whose lowest value is 1: a limit of 1
			// passes and a limit of 1.5 fails.
			vna.configureLimit(au37xxxConstants.LimitTypeLower, au37xxxConstants.GraphBottom, true, 1);
			vna.queryLimitCheckResult(1, out passed);
			Assert.True(passed);
			vna.configureLimit(au37xxxConstants.LimitTypeLower, au37xxxConstants.GraphBottom, true, 1.5);
			vna.queryLimitCheckResult(1, out passed);
			Assert.False(passed);

			vna.configureLimitDisplay(true, 1);
			vna.configureLimitTest(true, false, au37xxxConstants.LimitFailHigh);
			vna.configureReadoutLimit(au37xxxConstants.LimitReadoutPhase, au37xxxConstants.GraphBottom, 0.5);
			vna.configureSegmentedLimit(au37xxxConstants.LimitSegmented, true);
			vna.configureSegmentedLimitOffset(1e6, -2);
			vna.configureActiveSegment(au37xxxConstants.LimitTypeUpper, 2);
			vna.configureNewSegment(au37xxxConstants.LimitOperationAdd, 1e9, -1, 2e9, -2);
			vna.configureNewSegment(au37xxxConstants.LimitOperationAdd, 2e9, -2, 3e9, -3);
			vna.configureNewSegment(au37xxxConstants.LimitOperationAdd, 3e9, -3, 4e9, -4);
			string setup = Setup(vna);
			// Segment lines are numbered 1 to 3 in the order the segments were added, ahead of the
			// operation.
			HasLines(setup, "configureLimit\t1\t0\t0\t-1", "configureLimit\t0\t1\t1\t1.5", "configureLimitDisplay\t1\t1",
				"configureLimitTest\t1\t0\t1", "configureReadoutLimit\t1\t1\t0.5", "configureSegmentedLimit\t1\t1",
				"configureSegmentedLimitOffset\t1000000\t-2", "configureActiveSegment\t1\t2",
				"configureNewSegment\t1\t1\t1000000000\t-1\t2000000000\t-2",
				"configureNewSegment\t3\t1\t3000000000\t-3\t4000000000\t-4");

			// Clearing the active segment removes segment 3 and keeps segment 2; clearing all
			// removes every segment line.
			vna.clearSegmentLimit(au37xxxConstants.ClearSegmentActive);
			setup = Setup(vna);
			Assert.Contains("configureNewSegment\t2\t", setup);
			Assert.DoesNotContain("configureNewSegment\t3\t", setup);
			vna.clearSegmentLimit(au37xxxConstants.ClearSegmentAll);
			Assert.DoesNotContain("configureNewSegment", Setup(vna));

			// Graph 2 and channel 5 are out of range.
			Throws(Parameter(3), () => vna.configureLimit(au37xxxConstants.LimitTypeUpper, 2, true, 0));
			Throws(Parameter(2), () => vna.queryLimitCheckResult(5, out passed));
		}
	}
}
}
