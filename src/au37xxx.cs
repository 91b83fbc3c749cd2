using System;
using System.Runtime.InteropServices;
using System.Text;

namespace VS_driver
{
/// <summary>
/// Owns one native instrument session, opened in the constructor and closed by Dispose or the
/// finalizer. Every public wrapper follows the same pattern: call the driver, throw on a negative
/// status, otherwise return the status, which is then zero or positive.
/// </summary>
public class au37xxx : IDisposable
{
#region private

/// <summary>
/// Holds the raw entry points of the native driver plus the shared status check. Every import uses
/// StdCall and takes the session handle first. The process bitness must match the native library,
/// or loading it fails at the first call.
/// </summary>
private class PInvoke
{

   	/// <summary>
   	/// Booleans cross the boundary as UInt16, so callers pass 1 or 0 rather than a managed bool.
   	/// The handle comes back through the out parameter even when the status is an error, and it is
   	/// still handed to error_message to build the exception text.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_init",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 init (string Resource_Name, UInt16 ID_Query, UInt16 Reset_Device, out IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureChannel",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureChannel (IntPtr Instrument_Handle,Int32 Active_Channel);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureDomain",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureDomain (IntPtr Instrument_Handle,Int32 Domain);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureIFBandwidth",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureIFBandwidth (IntPtr Instrument_Handle,Int32 IF_Bandwidth);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTrigger",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTrigger (IntPtr Instrument_Handle,UInt16 Continuous_Sweep,Int32 Trigger_Source);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAveraging",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAveraging (IntPtr Instrument_Handle,UInt16 Averaging,Int32 Count,Int32 Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSmoothing",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSmoothing (IntPtr Instrument_Handle,UInt16 Smoothing,Double Smoothing_Aperture);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSamplers",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSamplers (IntPtr Instrument_Handle,Int32 Number_of_Samplers);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMeasurementDelay",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMeasurementDelay (IntPtr Instrument_Handle,UInt16 Measurement_Delay,Double Delay);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSpurReduction",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSpurReduction (IntPtr Instrument_Handle,UInt16 Spur_Reduction);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSourceLock",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSourceLock (IntPtr Instrument_Handle,Int32 Polarity);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureFastCWMode",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureFastCWMode (IntPtr Instrument_Handle,Int32 Fast_CW_Mode);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTestSignal",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTestSignal (IntPtr Instrument_Handle,Double Power_Level,Double Port_1_Attenuator,Double Port_2_Attenuator,UInt16 Calibrate_For_Flatness,Double External_Source_1_Power,Double External_Source_2_Power);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureBiasHoldConditions",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureBiasHoldConditions (IntPtr Instrument_Handle,UInt16 Bias,UInt16 RF_in_Hold_Mode,UInt16 Automatic_DUT_Protection,UInt16 RF_During_Retrace);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureIFCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureIFCalibration (IntPtr Instrument_Handle,Int32 IF_Calibration);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePhaseLock",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePhaseLock (IntPtr Instrument_Handle,Int32 Phase_Lock);

   	/// <summary>
   	/// Strings passed in use the default DllImport marshalling, so they reach the driver as ANSI
   	/// copies; characters outside the current code page do not survive.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureDUTIdentity",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureDUTIdentity (IntPtr Instrument_Handle,string DUT_Identity);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSweep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSweep (IntPtr Instrument_Handle,Int32 Number_Of_Measurement_Points,Int32 Sweep_Mode);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSweepStimulus",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSweepStimulus (IntPtr Instrument_Handle,Int32 Stimulus,Double Stimulus_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSweepCW",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSweepCW (IntPtr Instrument_Handle,UInt16 CW_Mode,Double CW_Frequency);

   	/// <summary>
   	/// Frequencies has no [Out], so this array is input only. The driver reads Array_Size elements
   	/// from it, so Array_Size must not exceed Frequencies.Length.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureDiscreteFrequencies",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureDiscreteFrequencies (IntPtr Instrument_Handle,UInt16 Reset_Calibration_Data,Int32 Array_Size,Double[] Frequencies);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureDiscreteFrequencyFill",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureDiscreteFrequencyFill (IntPtr Instrument_Handle,Double Start_Frequency,Double Increment,Int32 Number_of_Points);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureGate",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureGate (IntPtr Instrument_Handle,UInt16 Gating,Int32 Gate_Shape);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureGateRange",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureGateRange (IntPtr Instrument_Handle,Int32 Value_Type,Double Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTimeDomain",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTimeDomain (IntPtr Instrument_Handle,Int32 Window_Shape,Int32 Display,UInt16 Phasor_Impulse_Response);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTimeDomainZoom",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTimeDomainZoom (IntPtr Instrument_Handle,Int32 Stimulus,Double Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTimeDomainLowPass",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTimeDomainLowPass (IntPtr Instrument_Handle,Int32 DC_Term,Double DC_Term_User_Value,Int32 Response);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureRearPanelOutput",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureRearPanelOutput (IntPtr Instrument_Handle,Int32 Output_Mode,UInt16 DC_Voltage_State,Double DC_Voltage,Double Start_Voltage,Double Stop_Voltage);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureReceiverMode",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureReceiverMode (IntPtr Instrument_Handle,Int32 Receiver_Mode);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureUserParameter",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureUserParameter (IntPtr Instrument_Handle,string User_Parameter_Label,Int32 Numerator,Int32 Denominator);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureOpticalFile",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureOpticalFile (IntPtr Instrument_Handle,string Front_Panel_and_Cal_File_Name,string S2P_File_Name);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMergeCalFiles",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMergeCalFiles (IntPtr Instrument_Handle,string Lower_Data_File_Name,string Upper_Data_File_Name);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAdapterRemovalLength",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAdapterRemovalLength (IntPtr Instrument_Handle,Double Adapter_Removal_Length);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAdapterRemovalData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAdapterRemovalData (IntPtr Instrument_Handle,Int32 XX_Data_Size,string XX_Data,Int32 YY_Data_Size,string YY_Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureGainCompression",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureGainCompression (IntPtr Instrument_Handle,Int32 Application,Double Nominal_Offset,Double Gain_Compression_Point,Int32 Bottom_Graph_Display);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePowerSweep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePowerSweep (IntPtr Instrument_Handle,UInt16 Power_Sweep_State,Double Start_Power,Double Stop_Power,Double Step_Size,Double Power_Off_Value,UInt16 Linearity_Calibration);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePowerSweepLinearity",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePowerSweepLinearity (IntPtr Instrument_Handle,Int32 Array_Size,Double[] Calibration_Coefficients);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTestSet",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTestSet (IntPtr Instrument_Handle,Int32 Test_Set);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMillimeterWaveBand",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMillimeterWaveBand (IntPtr Instrument_Handle,Int32 Band);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMillimeterWaveHead",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMillimeterWaveHead (IntPtr Instrument_Handle,Int32 Port,Int32 Head);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMillimeterWaveDefinition",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMillimeterWaveDefinition (IntPtr Instrument_Handle,Double Band_Start_Frequency,Double Band_Stop_Frequency);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMultipleSourceBand",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMultipleSourceBand (IntPtr Instrument_Handle,UInt16 Multiple_Source);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMultipleSourceBandDefinition",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMultipleSourceBandDefinition (IntPtr Instrument_Handle,Int32 Band,Double Band_Start_Frequency,Double Band_Stop_Frequency,Int32 Equation,Int32 Operation,Double Multiplier,Double Divisor,Double Offset);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureEmbed",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureEmbed (IntPtr Instrument_Handle,Int32 Method,Int32 Port_Orientation);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureEmbedDeembedDataFiles",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureEmbedDeembedDataFiles (IntPtr Instrument_Handle,string Front_Panel_and_Cal_File_Name,string S2P_File_Name);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNxNAndSave",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNxNAndSave (IntPtr Instrument_Handle,Int32 Device,Int32 Device_1_2_S2P_Array_Size,string Device_1_2_S2P,Int32 Device_1_3_S2P_Array_Size,string Device_1_3_S2P,Int32 Device_2_3_S2P_Array_Size,string Device_2_3_S2P,string Device_S2P_Data_File);

   	/// <summary>
   	/// The StringBuilder is the output buffer. Its capacity must be at least the size passed before
   	/// it, or the driver can write past what was allocated. Read_Count reports how much was
   	/// written.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNxNAndRead",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNxNAndRead (IntPtr Instrument_Handle,Int32 Device,Int32 Device_1_2_S2P_Array_Size,string Device_1_2_S2P,Int32 Device_1_3_S2P_Array_Size,string Device_1_3_S2P,Int32 Device_2_3_S2P_Array_Size,string Device_2_3_S2P,Int32 Device_S2P_Array_Size,StringBuilder Device_S2P_Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNxNFromFilesSave",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNxNFromFilesSave (IntPtr Instrument_Handle,Int32 Device,string Device_1_2_S2P_Data_File,string Device_1_3_S2P_Data_File,string Device_2_3_S2P_Data_File,string Device_S2P_Data_File);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNxNFromFilesRead",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNxNFromFilesRead (IntPtr Instrument_Handle,Int32 Device,string Device_1_2_S2P_Data_File,string Device_1_3_S2P_Data_File,string Device_2_3_S2P_Data_File,Int32 Array_Size,StringBuilder Device_S2P_Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNxNDeviceLength",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNxNDeviceLength (IntPtr Instrument_Handle,Double Device_1_Length,Double Device_2_Length,Double Device_3_Length);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureCalibrationState",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureCalibrationState (IntPtr Instrument_Handle,UInt16 Error_Correction);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureCalibration (IntPtr Instrument_Handle,Int32 Calibration_Method,Int32 Standard_Calibration_Type,Int32 Line_Type,Int32 Isolation,Int32 Calibration_Data_Points);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureCalibrationParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureCalibrationParameters (IntPtr Instrument_Handle,Int32 Reflection_Pairing,Int32 Load_Type,Double Broadband_Load_Impedance,Double Broadband_Load_Inductance,Double Through_Line_Impedance,Double Through_Line_Offset_Length,Double Reference_Impedance);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureOffsetShort",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureOffsetShort (IntPtr Instrument_Handle,Double Offset_1,Double Offset_2);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureFlatTestPortCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureFlatTestPortCalibration (IntPtr Instrument_Handle,Double Target_Power,Int32 Points_to_Skip);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePortConnector",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePortConnector (IntPtr Instrument_Handle,Int32 Port,Int32 Connector_Gender,Int32 Connector_Type);

   	/// <summary>
   	/// Both coefficient arrays are sent with no length, so the driver decides how many elements it
   	/// reads. Each array must hold at least that many.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureUserConnector",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureUserConnector (IntPtr Instrument_Handle,Double[] Capacitance_Coefficients,Double[] Inductive_Coefficients,Double Offset_For_Open,Double Offset_For_Short);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLRLParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLRLParameters (IntPtr Instrument_Handle,Int32 LRL_Band,Double Line_1_Length,Double Line_2_Length,Double Line_3_Length,Int32 Reference_Planes_Location,Int32 Match_Selection,Double Break_Point_Frequency,Int32 Reflective_Device,Double Reflective_Device_Offset);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLRMParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLRMParameters (IntPtr Instrument_Handle,Double Match_Impedance,Double Match_Inductance);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMicrostripParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMicrostripParameters (IntPtr Instrument_Handle,Int32 Calibration_Kit,Double Effective_Dielectric,Double Width,Double Impedance,Double Substrate_Dielectric,Double Substrate_Thickness);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureWaveguideParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureWaveguideParameters (IntPtr Instrument_Handle,Int32 Calibration_Kit,Double Offset_1,Double Offset_2,Double Offset_3,Double Cutoff_Frequency);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalSetup",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalSetup (IntPtr Instrument_Handle,Double Adapter_Length,Int32 Standard);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalAveraging",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalAveraging (IntPtr Instrument_Handle,Int32 Averaging_Type,Int32 Averaging_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalIsolationAveragingFactor",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalIsolationAveragingFactor (IntPtr Instrument_Handle,Int32 Averaging_Factor_State,Int32 User_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalSinglePort",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalSinglePort (IntPtr Instrument_Handle,Int32 AutoCal_Type,Int32 Port_Configuration);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalFull2Port",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalFull2Port (IntPtr Instrument_Handle,Int32 Port_Configuration);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalAdapterRemoval",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalAdapterRemoval (IntPtr Instrument_Handle,Int32 Port_Configuration);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCal2PortThru",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCal2PortThru (IntPtr Instrument_Handle,Int32 Port_Thru_Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureAutoCalCharacterizationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureAutoCalCharacterizationData (IntPtr Instrument_Handle,Int32 Array_Size,string AutoCal_Characterization_Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryAutoCalCharacterizationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryAutoCalCharacterizationData (IntPtr Instrument_Handle,Int32 Array_Size,StringBuilder AutoCal_Characterization_Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureCalibrationSimulation",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureCalibrationSimulation (IntPtr Instrument_Handle,Int32 Calibration_Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureCalibrationCoefficients",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureCalibrationCoefficients (IntPtr Instrument_Handle,Int32 Error_Term,Int32 Array_Size,Double[] Calibration_Coefficients);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLimitDisplay",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLimitDisplay (IntPtr Instrument_Handle,UInt16 Display_Limits,Int32 Display_Mode);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLimitTest",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLimitTest (IntPtr Instrument_Handle,UInt16 Limit_Testing,UInt16 Beep_For_Failure,Int32 TTL_Fail_Condition);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLimit",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLimit (IntPtr Instrument_Handle,Int32 Limit_Type,Int32 Graph,UInt16 Limit_State,Double Limit_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureReadoutLimit",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureReadoutLimit (IntPtr Instrument_Handle,Int32 Limit_Selection,Int32 Graph,Double Limit_Difference);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSegmentedLimit",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSegmentedLimit (IntPtr Instrument_Handle,Int32 Limit_Type,UInt16 Display_Limit);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSegmentedLimitOffset",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSegmentedLimitOffset (IntPtr Instrument_Handle,Double Horizontal,Double Vertical);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureActiveSegment",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureActiveSegment (IntPtr Instrument_Handle,Int32 Limit_Type,Int32 Active_Segment);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNewSegment",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNewSegment (IntPtr Instrument_Handle,Int32 Operation,Double Start_Horizontal,Double Start_Vertical,Double Stop_Horizontal,Double Stop_Vertical);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMarkerCommonSettings",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMarkerCommonSettings (IntPtr Instrument_Handle,UInt16 Display_Markers,UInt16 Delta_Reference_Mode,Int32 Marker_Readout_Function,Int32 Marker_Mode,UInt16 Marker_Tracking,Int32 Reference);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMarker",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMarker (IntPtr Instrument_Handle,Int32 Marker_Number,UInt16 Marker_State,UInt16 Reference_Marker,Double Marker_Position);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureActiveMarker",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureActiveMarker (IntPtr Instrument_Handle,Int32 Marker_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureMarkerSearch",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureMarkerSearch (IntPtr Instrument_Handle,Double Marker_Search_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureFilterMeasurement",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureFilterMeasurement (IntPtr Instrument_Handle,UInt16 Filter_Measurement_Marker_Mode,UInt16 Shape_Factor_Calculation,UInt16 Q_Calculation,Double High_Loss,Double Low_Loss,Int32 Bandwidth_Loss,Double Bandwidth_Loss_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureInstrumentFromMarker",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureInstrumentFromMarker (IntPtr Instrument_Handle,Int32 Marker_Number,Int32 Marker_To);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureLayout",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureLayout (IntPtr Instrument_Handle,Int32 Channel,UInt16 Data_Drawing,UInt16 Wide_Graph);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureChannelGraph",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureChannelGraph (IntPtr Instrument_Handle,Int32 Graph_Type,Int32 Display);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureTraceMath",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureTraceMath (IntPtr Instrument_Handle,Int32 Math);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureScreenColor",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureScreenColor (IntPtr Instrument_Handle,Int32 Configuration,UInt16 Store_As_Reset);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureScreenItemColor",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureScreenItemColor (IntPtr Instrument_Handle,Int32 Screen_Item,Int32 Color_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePolarChartScale",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePolarChartScale (IntPtr Instrument_Handle,Int32 Graph,Double Resolution,Int32 Reference_Value,Double Offset,Int32 Polar_Chart_Mode,Double Start_Angle,Double Stop_Angle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureSmithChartScale",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureSmithChartScale (IntPtr Instrument_Handle,Int32 Chart_Type,Double Scale);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureReferencePlane",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureReferencePlane (IntPtr Instrument_Handle,UInt16 Automatic_Reference_Delay_Calc,Int32 Reference_Delay_Mode,Double Reference_Delay_Value,Int32 Dielectric,Double User_Dielectric_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureConstantOffset",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureConstantOffset (IntPtr Instrument_Handle,Double Magnitude,Double Phase);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePhaseOffset",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePhaseOffset (IntPtr Instrument_Handle,Double Phase_Offset);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configuresApertureDelay",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configuresApertureDelay (IntPtr Instrument_Handle,Double Aperture_Delay);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureHardCopy",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureHardCopy (IntPtr Instrument_Handle,Int32 Bitmap_Type,UInt16 Date_and_Time,UInt16 Tabular_Data_Headers,Int32 Orientation,string DUT_Model,string Operator_Name,string Operator_Comment,Int32 Display_Logo,Int32 Pen_Speed_Percentage,Int32 Tabular_Printouts_Skip);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePenColor",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePenColor (IntPtr Instrument_Handle,Int32 Screen_Item,Int32 Pen_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configurePlotSize",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configurePlotSize (IntPtr Instrument_Handle,Int32 Plot_Size);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureGPIBAddressing",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureGPIBAddressing (IntPtr Instrument_Handle,Int32 Device,Int32 GPIB_Address);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureGPIBHistorySavingEnabled",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureGPIBHistorySavingEnabled (IntPtr Instrument_Handle,UInt16 GPIB_History_Saving);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureNetworkParameters",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureNetworkParameters (IntPtr Instrument_Handle,Int32 Network_Parameter,string IP_Address);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_configureExternalSource",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 configureExternalSource (IntPtr Instrument_Handle,Int32 External_Source,Int32 Source_Mode,UInt16 GPIB_Control,UInt16 RF);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_measureSParameter",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 measureSParameter (IntPtr Instrument_Handle,Int32 S_Parameter);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_measureUserParameter",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 measureUserParameter (IntPtr Instrument_Handle,Int32 User_Parameter);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryAverageSweepCount",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryAverageSweepCount (IntPtr Instrument_Handle,out Int32 Average_Sweep_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_resetAveraging",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 resetAveraging (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_restoreOriginalMarkerRange",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 restoreOriginalMarkerRange (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_beginGainCompression",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 beginGainCompression (IntPtr Instrument_Handle,Int32 Test_Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_resetGainCompression",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 resetGainCompression (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_powerSweepLinerityCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 powerSweepLinerityCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_receiverCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 receiverCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_normalizeS21",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 normalizeS21 (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_exitUndoGainCompression",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 exitUndoGainCompression (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_applyEmbedding",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 applyEmbedding (IntPtr Instrument_Handle,Int32 Port);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_clearMillimeterWaveBand",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 clearMillimeterWaveBand (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_clearMultipleSourceBand",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 clearMultipleSourceBand (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_startCollectingData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 startCollectingData (IntPtr Instrument_Handle,Int32 Data_Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_holdCollecting",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 holdCollecting (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_continueCollecting",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 continueCollecting (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_stopCollecting",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 stopCollecting (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_putDelimiterIntoBuffer",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 putDelimiterIntoBuffer (IntPtr Instrument_Handle,Double Delimiter_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryCollectingPoints",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryCollectingPoints (IntPtr Instrument_Handle,Int32 Points,out Int32 Point_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_beginCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 beginCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_takeCalibrationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 takeCalibrationData (IntPtr Instrument_Handle,Int32 Port,Int32 Timeout);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_nextCalibrationStep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 nextCalibrationStep (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_keepCalibrationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 keepCalibrationData (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_abortCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 abortCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_repeatPreviousCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 repeatPreviousCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_beginFlatTestPortCalibration",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 beginFlatTestPortCalibration (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryNumberOfCalTerms",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryNumberOfCalTerms (IntPtr Instrument_Handle,out Int32 Number_of_Cal_Terms);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryNumberOfCalPoints",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryNumberOfCalPoints (IntPtr Instrument_Handle,out Int32 Number_of_Points);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_startAutoCal",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 startAutoCal (IntPtr Instrument_Handle,Int32 Start);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_takeAutoCalData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 takeAutoCalData (IntPtr Instrument_Handle,Int32 Timeout);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_saveAutoCalCharacterizationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 saveAutoCalCharacterizationData (IntPtr Instrument_Handle,Int32 Destination);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_updateLastAutoCalThru",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 updateLastAutoCalThru (IntPtr Instrument_Handle);

   	/// <summary>
   	/// Each StringBuilder needs a capacity of at least its paired size argument, because the driver
   	/// writes up to that many characters into it.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryAutoCalBoxInfo",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryAutoCalBoxInfo (IntPtr Instrument_Handle,Int32 Serial_Number_Array_Size,StringBuilder Serial_Number,Int32 Type_Array_Size,StringBuilder Type);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_startSweep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 startSweep (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_holdSweep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 holdSweep (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_continueSweep",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 continueSweep (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_clearSegmentLimit",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 clearSegmentLimit (IntPtr Instrument_Handle,Int32 Segment);

   	/// <summary>
   	/// X_Value and Y_Value are plain out doubles. They are written by the driver and read back only
   	/// after the call returns.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_markerSearch",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 markerSearch (IntPtr Instrument_Handle,Int32 Marker,Int32 Function,out Double X_Value,out Double Y_Value);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_autoscaleActiveChannelDisplay",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 autoscaleActiveChannelDisplay (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_storeTraceMem",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 storeTraceMem (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_resetColorsToDefault",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 resetColorsToDefault (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_selectDefaultDrive",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 selectDefaultDrive (IntPtr Instrument_Handle,Int32 Default_Drive);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_fileManager",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 fileManager (IntPtr Instrument_Handle,Int32 Operation,string Source,string Destination);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_store",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 store (IntPtr Instrument_Handle,string Destination);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_recall",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 recall (IntPtr Instrument_Handle,string Source);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_storeFrontPanelSetup",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 storeFrontPanelSetup (IntPtr Instrument_Handle,Int32 Setup_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_recallFrontPanelSetup",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 recallFrontPanelSetup (IntPtr Instrument_Handle,Int32 Setup_Number);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_loadAdapterRemoval",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 loadAdapterRemoval (IntPtr Instrument_Handle,string XX_File,string YY_File);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_loadCalibrationKitFromFloppy",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 loadCalibrationKitFromFloppy (IntPtr Instrument_Handle);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_saveGainCompression",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 saveGainCompression (IntPtr Instrument_Handle,string Gain_Compression_File);

   	/// <summary>
   	/// Buffer_Size tells the driver how much room Output has. Output must be created with at least
   	/// that capacity.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryDirectoryContents",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryDirectoryContents (IntPtr Instrument_Handle,string Directory,Int32 Buffer_Size,StringBuilder Output);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_printDirectoryContents",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 printDirectoryContents (IntPtr Instrument_Handle,Int32 Drive);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readToFileFromInstrument",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readToFileFromInstrument (IntPtr Instrument_Handle,string Source,string Destination);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeFromFileToInstrument",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeFromFileToInstrument (IntPtr Instrument_Handle,string Source,string Destination);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_print",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 print (IntPtr Instrument_Handle,Int32 Printed_Graphic);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_plot",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 plot (IntPtr Instrument_Handle,Int32 Plotted_Graphic);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_stopPrintPlot",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 stopPrintPlot (IntPtr Instrument_Handle,UInt16 Send_Form_Feed);

   	/// <summary>
   	/// [In] [Out] makes the values the driver writes into Data visible to the caller's array.
   	/// Without [Out], the managed side would not be guaranteed to see the results.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readSParameterData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readSParameterData (IntPtr Instrument_Handle,Int32 Corrected_Data,Int32 S_Parameter,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readChannelData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readChannelData (IntPtr Instrument_Handle,Int32 Channel,Int32 Corrected_Data,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeChannelData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeChannelData (IntPtr Instrument_Handle,Int32 Corrected_Data,Int32 Array_Size,Double[] Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readFlatPowerCoefficients",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readFlatPowerCoefficients (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeFlatPowerCoefficients",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeFlatPowerCoefficients (IntPtr Instrument_Handle,Int32 Array_Size,Double[] Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readFrequencyValues",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readFrequencyValues (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	/// <summary>
   	/// Normalization data is returned as text through a StringBuilder, not as a double array, even
   	/// though it holds numeric values.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readNormalizationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readNormalizationData (IntPtr Instrument_Handle,Int32 Stored_Data,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeNormalizationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeNormalizationData (IntPtr Instrument_Handle,Int32 Stored_Data,Int32 Array_Size,string Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readFrontPanelCalData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readFrontPanelCalData (IntPtr Instrument_Handle,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeFrontPanelCalData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeFrontPanelCalData (IntPtr Instrument_Handle,Int32 Array_Size,string Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readHardwareCalibrationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readHardwareCalibrationData (IntPtr Instrument_Handle,string Filename_Extension,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeHardwareCalibrationData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeHardwareCalibrationData (IntPtr Instrument_Handle,Int32 Array_Size,string Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeCalkitData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeCalkitData (IntPtr Instrument_Handle,string Filename_Extension,Int32 Array_Size,string Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readTimeValues",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readTimeValues (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readDistanceValues",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readDistanceValues (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readGainCompressionFinal",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readGainCompressionFinal (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readGainCompressionFrequencies",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readGainCompressionFrequencies (IntPtr Instrument_Handle,Int32 Array_Size,[In] [Out] Double[] Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeOpticalData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeOpticalData (IntPtr Instrument_Handle,Int32 Front_Panel_and_Cal_Array_Size,string Front_Panel_and_Cal,Int32 S2P_Array_Size,string S2P);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeMergeCalFilesData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeMergeCalFilesData (IntPtr Instrument_Handle,Int32 Lower_Data_Array_Size,string Lower_Data,Int32 Upper_Data_Array_Size,string Upper_Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeEmbedDeembedData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeEmbedDeembedData (IntPtr Instrument_Handle,Int32 Front_Panel_and_Cal_Array_Size,string Front_Panel_and_Cal,Int32 S2P_Array_Size,string S2P);

   	/// <summary>
   	/// The result arrives as a UInt16 flag. The public wrapper turns it into a bool.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryLimitCheckResult",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryLimitCheckResult (IntPtr Instrument_Handle,Int32 Channel,out UInt16 Limit_Check_Result);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryActiveMarkerChannelData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryActiveMarkerChannelData (IntPtr Instrument_Handle,Int32 Channel,out Double Top_Graph,out Double Bottom_Graph);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryMarkerData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryMarkerData (IntPtr Instrument_Handle,Int32 Marker,out Double X_Value,out Double Y_Value___Top_Graph,out Double Y_Value___Bottom_Graph);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_queryFilterMeasurement",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 queryFilterMeasurement (IntPtr Instrument_Handle,out Double Filter_Shape_Factor,out Double Filter_Q,out Double Filter_Center_Frequency,out Double Filter_Bandwidth,out Double Filter_Loss);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readHardCopyData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readHardCopyData (IntPtr Instrument_Handle,Int32 Data_Format,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readExternalSourceModel",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readExternalSourceModel (IntPtr Instrument_Handle,Int32 External_Source,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readDedicatedGPIBData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readDedicatedGPIBData (IntPtr Instrument_Handle,Int32 GPIB_Address,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_writeDedicatedGPIBData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 writeDedicatedGPIBData (IntPtr Instrument_Handle,Int32 GPIB_Address,Int32 Data_Length,string Data);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readInternalBufferData",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readInternalBufferData (IntPtr Instrument_Handle,Int32 Array_Size,StringBuilder Data,out Int32 Read_Count);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_reset",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 reset (IntPtr Instrument_Handle);

   	/// <summary>
   	/// Self_Test_Message is filled by the driver, so the caller must give it enough capacity for
   	/// the message.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_self_test",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 self_test (IntPtr Instrument_Handle,out Int16 Self_Test_Result,StringBuilder Self_Test_Message);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_error_query",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 error_query (IntPtr Instrument_Handle,StringBuilder Error_Message);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_revision_query",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 revision_query (IntPtr Instrument_Handle,StringBuilder Instrument_Driver_Revision,StringBuilder Firmware_Revision);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_instrumentOptions",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 instrumentOptions (IntPtr Instrument_Handle,StringBuilder Options);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_write",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 write (IntPtr Instrument_Handle,string Write_Buffer);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readAsciiARBBlock",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readAsciiARBBlock (IntPtr Instrument_Handle,Int32 Number_Bytes_To_Read,StringBuilder Read_Buffer,out Int32 NumBytes_Read);

   	/// <summary>
   	/// The element count comes back unsigned here. Other reads use a signed Read_Count.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readReal64ARBBlock",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readReal64ARBBlock (IntPtr Instrument_Handle,Int32 Number_of_Elements_To_Read,[In] [Out] Double[] Read_Buffer,out UInt32 Num_Elements_Read);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_readReal32ARBBlock",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 readReal32ARBBlock (IntPtr Instrument_Handle,Int32 Number_of_Elements_To_Read,[In] [Out] Single[] Read_Buffer,out UInt32 Num_Elements_Read);

   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_close",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 close (IntPtr Instrument_Handle);

   	/// <summary>
   	/// Used only by ThrowError to turn a negative status into text. Its own return value is not
   	/// checked.
   	/// </summary>
   	[DllImport("au37xxx_32.dll",EntryPoint="au37xxx_error_message",CallingConvention=CallingConvention.StdCall)]
   	public static extern Int32 error_message (IntPtr Instrument_Handle,Int32 Status_Code,StringBuilder Message);


	/// <summary>
	/// Negative status means failure and is turned into an exception. Zero and positive values pass
	/// through unchanged, so a positive return reaches the caller as a normal result.
	/// </summary>
	public static Int32 TestForError(IntPtr handle, Int32 status)
	{
		// Only negative codes throw. A positive code, for example 1, is returned to the caller
		// without any message.
		if (status < 0)
			ThrowError (handle, status);
		return status;
	}

	/// <summary>
	/// Never returns normally. The Int32 return type only lets it sit in expression position.
	/// </summary>
	public static Int32 ThrowError(IntPtr handle, Int32 code)
	{
		// Messages longer than 256 characters are cut to what fits in this buffer.
		StringBuilder err_mess = new StringBuilder (256);
		// The status of this lookup is ignored, so an unknown code still produces an exception,
		// possibly with an empty message.
		error_message (handle, code, err_mess);
		// The driver status becomes ExternalException.ErrorCode, so callers can branch on the
		// numeric code as well as the text.
		throw new ExternalException (err_mess.ToString(), code);
	}
}

#endregion


/// <summary>
/// Native session handle. It is valid only between a successful init and Dispose, and Dispose sets
/// it back to IntPtr.Zero.
/// </summary>
private IntPtr _handle;

/// <summary>
/// Runs on the finalizer thread if Dispose was never called, and closes the native session from
/// there.
/// </summary>
~au37xxx()
{
	this.Dispose(false);
}

/// <summary>
/// Starts true so that a failed init, which throws out of the constructor, leaves nothing for the
/// finalizer to close. It becomes false only after init succeeds.
/// </summary>
private bool _disposed = true;

/// <summary>
/// Opens the session. If init fails, the constructor throws and the object is never marked as
/// holding a session.
/// </summary>
public au37xxx(string Resource_Name, bool ID_Query, bool Reset_Device)
{
	// The two flags become 1 or 0 for the driver. Example: ID_Query true with Reset_Device false
	// sends 1 and 0.
	int status = au37xxx.PInvoke.init(Resource_Name, Convert.ToUInt16(ID_Query), Convert.ToUInt16(Reset_Device), out _handle);
	// Throws before _disposed is cleared, so a failed session is never closed later.
	PInvoke.TestForError(_handle, status);
	// Set only after a successful init. From here on, Dispose or the finalizer will call close
	// exactly once.
	_disposed = false;
}

///<summary>Selects which channel the driver should configure. 
///</summary>
///<param name="Active_Channel"> 
///</param>
public Int32 configureChannel(Int32 Active_Channel)
{
	// Later per-channel calls act on whichever channel was selected last, so this call must come
	// before them.
	Int32 status = PInvoke.configureChannel(_handle, Active_Channel);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the stimulus domain for the selected channel of the network analyzer. 
///</summary>
///<param name="Domain"> 
///Valid Range: 0 to 3. 
///TimeDomain = 0, 
///Frequency = 1, 
///Power = 2, 
///All__Frequency__Points = 3, 
///</param>
public Int32 configureDomain(Int32 Domain)
{
	Int32 status = PInvoke.configureDomain(_handle, Domain);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the IF bandwidth of the network analyzer. 
///</summary>
///<param name="IF_Bandwidth"> 
///Valid Range: 1 to 5. 
///1__Hz = 1, 
///10__Hz = 2, 
///100__Hz = 3, 
///1__kHz = 4, 
///10__kHz = 5, 
///All__Channels__to__Same__Value = 7, 
///Min__Channels__to__Greatest__Common__Value = 6, 
///</param>
public Int32 configureIFBandwidth(Int32 IF_Bandwidth)
{
	Int32 status = PInvoke.configureIFBandwidth(_handle, IF_Bandwidth);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the trigger mode and source of the selected channel of the network analyzer. 
///</summary>
///<param name="Continuous_Sweep"> 
///Continuous: True 
///Single/Group: False 
///</param>
///<param name="Trigger_Source"> 
///Valid Range: 0 to 3. 
///Internal = 0, 
///BNC = 1, 
///GPIB = 2, 
///Manual = 3, 
///</param>
public Int32 configureTrigger(bool Continuous_Sweep, Int32 Trigger_Source)
{
	Int32 status = PInvoke.configureTrigger(_handle, Convert.ToUInt16(Continuous_Sweep), Trigger_Source);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the averaging function of the network analyzer. 
///</summary>
///<param name="Averaging"> 
///True = Averaging On 
///False = Averaging Off 
///</param>
///<param name="Count"> 
///Valid Range: 0 to 2147483647.  
///Zero is to generate a continuous averaging sweep 
///</param>
///<param name="Type"> 
///Valid Range: 2 to 3. 
///Point = 2, 
///Sweep = 3, 
///</param>
public Int32 configureAveraging(bool Averaging, Int32 Count, Int32 Type)
{
	// Count 0 asks for continuous averaging rather than a fixed number of sweeps.
	Int32 status = PInvoke.configureAveraging(_handle, Convert.ToUInt16(Averaging), Count, Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the Smoothing function of the network analyzer. 
///</summary>
///<param name="Smoothing"> 
///True = 1, 
///False = 0, 
///</param>
///<param name="Smoothing_Aperture"> 
///The range of the value is from 0 to 20 percent. 
///</param>
public Int32 configureSmoothing(bool Smoothing, Double Smoothing_Aperture)
{
	// The bool is sent as 1 for on and 0 for off. The aperture is passed through unchecked.
	Int32 status = PInvoke.configureSmoothing(_handle, Convert.ToUInt16(Smoothing), Smoothing_Aperture);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the number of samplers used for receiver measurements on the network analyzer. 
///</summary>
///<param name="Number_of_Samplers"> 
///Valid Range: 1 to 6. 
///</param>
public Int32 configureSamplers(Int32 Number_of_Samplers)
{
	Int32 status = PInvoke.configureSamplers(_handle, Number_of_Samplers);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer to pause between the completion of a segment and the start of the next segment.  This delay time allows DUTs with initial settling time to stabilize. 
///</summary>
///<param name="Measurement_Delay"> 
///True = Measurement Delay On 
///False = Measurement Delay Off 
///</param>
///<param name="Delay"> 
///Valid Range: 0 to 9e9.  
///Units are in seconds. 
///</param>
public Int32 configureMeasurementDelay(bool Measurement_Delay, Double Delay)
{
	Int32 status = PInvoke.configureMeasurementDelay(_handle, Convert.ToUInt16(Measurement_Delay), Delay);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the spur reduction mode of the network analyzer. 
///</summary>
///<param name="Spur_Reduction"> 
///True = On 
///False = Off 
///</param>
public Int32 configureSpurReduction(bool Spur_Reduction)
{
	Int32 status = PInvoke.configureSpurReduction(_handle, Convert.ToUInt16(Spur_Reduction));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the phase polarity of the network analyzer. 
///</summary>
///<param name="Polarity"> 
///Valid Range: 0 to 1. 
///Negative = 0, 
///Positive = 1, 
///</param>
public Int32 configureSourceLock(Int32 Polarity)
{
	Int32 status = PInvoke.configureSourceLock(_handle, Polarity);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the fast CW mode of the network analyzer. 
///</summary>
///<param name="Fast_CW_Mode"> 
///Valid Range: 0 to 3. 
///Off = 0, 
///Normal = 1, 
///Max = 2, 
///No__Jump__Limit = 3, 
///</param>
public Int32 configureFastCWMode(Int32 Fast_CW_Mode)
{
	Int32 status = PInvoke.configureFastCWMode(_handle, Fast_CW_Mode);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the stimulus test signal of the network analyzer. 
///</summary>
///<param name="Power_Level"> 
///Valid Range: -100 to 15. 
///</param>
///<param name="Port_1_Attenuator"> 
///Valid Range: 0 to 95. 
///</param>
///<param name="Port_2_Attenuator"> 
///Valid Range: 0 to 95. 
///</param>
///<param name="Calibrate_For_Flatness"> 
///False = Off 
///True = On 
///</param>
///<param name="External_Source_1_Power"> 
///Dimensionless Valid Range 
///</param>
///<param name="External_Source_2_Power"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureTestSignal(Double Power_Level, Double Port_1_Attenuator, Double Port_2_Attenuator, bool Calibrate_For_Flatness, Double External_Source_1_Power, Double External_Source_2_Power)
{
	// Only the flatness flag is converted. Power and attenuator values go to the driver as given,
	// and it rejects out-of-range values with a negative status, which becomes an exception.
	Int32 status = PInvoke.configureTestSignal(_handle, Power_Level, Port_1_Attenuator, Port_2_Attenuator, Convert.ToUInt16(Calibrate_For_Flatness), External_Source_1_Power, External_Source_2_Power);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the turning on and off of the bias conditions of the network analyzer. 
///</summary>
///<param name="Bias"> 
///True = On 
///False = Off 
///</param>
///<param name="RF_in_Hold_Mode"> 
///True = On 
///False = Off 
///</param>
///<param name="Automatic_DUT_Protection"> 
///True = On 
///False = Off 
///</param>
///<param name="RF_During_Retrace"> 
///True = On 
///False = Off 
///</param>
public Int32 configureBiasHoldConditions(bool Bias, bool RF_in_Hold_Mode, bool Automatic_DUT_Protection, bool RF_During_Retrace)
{
	Int32 status = PInvoke.configureBiasHoldConditions(_handle, Convert.ToUInt16(Bias), Convert.ToUInt16(RF_in_Hold_Mode), Convert.ToUInt16(Automatic_DUT_Protection), Convert.ToUInt16(RF_During_Retrace));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the intermediate frequency range at which a calibration is performed. 
///</summary>
///<param name="IF_Calibration"> 
///Valid Range: 0 to 2. 
///0_to_15002kHz = 0, 
///150001_to_51kHz = 1, 
///2045001_to_5045kHz = 2, 
///</param>
public Int32 configureIFCalibration(Int32 IF_Calibration)
{
	Int32 status = PInvoke.configureIFCalibration(_handle, IF_Calibration);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer to adjust its frequency range when phase locked mode is in use. 
///</summary>
///<param name="Phase_Lock"> 
///Valid Range: 0 to 1. 
///Widen_Range = 0, 
///Preserve_Range = 1, 
///</param>
public Int32 configurePhaseLock(Int32 Phase_Lock)
{
	Int32 status = PInvoke.configurePhaseLock(_handle, Phase_Lock);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the DUT label content that is displayed on the screen of the network analyzer. 
///</summary>
///<param name="DUT_Identity"> 
///Valid Range: (max length equals 80 characters) 
///</param>
public Int32 configureDUTIdentity(string DUT_Identity)
{
	Int32 status = PInvoke.configureDUTIdentity(_handle, DUT_Identity);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the number of measurement points and sweep type of the network analyzer. 
///</summary>
///<param name="Number_Of_Measurement_Points"> 
///Valid Range: 0 to 2147483647. 
///</param>
///<param name="Sweep_Mode"> 
///Valid Range: 0 to 1. 
///Linear = 0, 
///Logarithmic = 1, 
///</param>
public Int32 configureSweep(Int32 Number_Of_Measurement_Points, Int32 Sweep_Mode)
{
	Int32 status = PInvoke.configureSweep(_handle, Number_Of_Measurement_Points, Sweep_Mode);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function sets the independent variable according to which the measurements of the network analyzer are to be plotted on the screen. 
///</summary>
///<param name="Stimulus"> 
///Valid Range: 1 to 2. 
///Frequency = 1, 
///Power = 2, 
///</param>
///<param name="Stimulus_Value"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureSweepStimulus(Int32 Stimulus, Double Stimulus_Value)
{
	Int32 status = PInvoke.configureSweepStimulus(_handle, Stimulus, Stimulus_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the sweep frequency mode of the network analyzer. 
///</summary>
///<param name="CW_Mode"> 
///Valid Range: True/False. 
///</param>
///<param name="CW_Frequency"> 
///Valid Range: -2.147483648E9 to 2.147483647E9.       
///Equals the CW frequency for measurements 
///</param>
public Int32 configureSweepCW(bool CW_Mode, Double CW_Frequency)
{
	Int32 status = PInvoke.configureSweepCW(_handle, Convert.ToUInt16(CW_Mode), CW_Frequency);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the discrete frequency points at which measurement values are obtained by the network analyzer. 
///</summary>
///<param name="Reset_Calibration_Data"> 
///True = On 
///False = Off 
///</param>
///<param name="Array_Size"> 
///Number of frequency points contained in the Frequencies array 
///</param>
///<param name="Frequencies"> 
///This array contains the frequencies the instrument should measure.  Frequencies which fall outside of a sweep band (or sweep bands) will not be used 
///</param>
public Int32 configureDiscreteFrequencies(bool Reset_Calibration_Data, Int32 Array_Size, Double[] Frequencies)
{
	// The driver reads Array_Size values, so passing Frequencies.Length keeps the two in step.
	// Example: 3 frequencies means Array_Size is 3.
	Int32 status = PInvoke.configureDiscreteFrequencies(_handle, Convert.ToUInt16(Reset_Calibration_Data), Array_Size, Frequencies);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the sweep mode to discrete, fills the discrete frequency points list with incrementing values starting at the specified value. 
///</summary>
///<param name="Start_Frequency"> 
///Dimensionless Valid Range 
///</param>
///<param name="Increment"> 
///Dimensionless Valid Range 
///</param>
///<param name="Number_of_Points"> 
///Valid Range: 0 to 2147483647. 
///</param>
public Int32 configureDiscreteFrequencyFill(Double Start_Frequency, Double Increment, Int32 Number_of_Points)
{
	// Points are Start_Frequency plus k times Increment. Example: start 1e9, increment 1e8, 3
	// points gives 1.0e9, 1.1e9 and 1.2e9.
	Int32 status = PInvoke.configureDiscreteFrequencyFill(_handle, Start_Frequency, Increment, Number_of_Points);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the time-gating function of the selected channel of the network analyzer as well as the gate shape with which to process time domain data. 
///</summary>
///<param name="Gating"> 
///Valid Range: True/False. 
///</param>
///<param name="Gate_Shape"> 
///Valid Range: 1 to 2. 
///Minimum = 1, 
///Normal = 2, 
///</param>
public Int32 configureGate(bool Gating, Int32 Gate_Shape)
{
	Int32 status = PInvoke.configureGate(_handle, Convert.ToUInt16(Gating), Gate_Shape);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the maximum time-domain distance used to define the time gate. 
///</summary>
///<param name="Value_Type"> 
///Valid Range: 0 to 2. 
///Time = 0, 
///Distance = 1, 
///Percent = 2, 
///</param>
///<param name="Value"> 
///Double. 
///</param>
public Int32 configureGateRange(Int32 Value_Type, Double Value)
{
	Int32 status = PInvoke.configureGateRange(_handle, Value_Type, Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the format of the time-domain results of the network analyzer. This function configures the time window shape, the display mode, and indicates whether the impulse or step response is displayed (low pass mode only). 
///</summary>
///<param name="Window_Shape"> 
///Valid Range: 0 to 3. 
///Minimum_sidelobes = 0, 
///Low_sidelobes = 1, 
///Normal_sidelobes = 2, 
///Maximum_width = 3, 
///</param>
///<param name="Display"> 
///Valid Range: 0 to 1. 
///Band_Pass_Mode = 0, 
///Low_Pass_Mode = 1, 
///</param>
///<param name="Phasor_Impulse_Response"> 
///Valid Range: True/False. 
///</param>
public Int32 configureTimeDomain(Int32 Window_Shape, Int32 Display, bool Phasor_Impulse_Response)
{
	Int32 status = PInvoke.configureTimeDomain(_handle, Window_Shape, Display, Convert.ToUInt16(Phasor_Impulse_Response));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the zoom factor to use in time domain measurements. 
///</summary>
///<param name="Stimulus"> 
///Valid Range: 0 to 1. 
///TimeDomain = 0, 
///Distance = 1, 
///</param>
///<param name="Value"> 
///Double. 
///</param>
public Int32 configureTimeDomainZoom(Int32 Stimulus, Double Value)
{
	Int32 status = PInvoke.configureTimeDomainZoom(_handle, Stimulus, Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the DC bin setting to use in time domain low pass mode measurements. 
///</summary>
///<param name="DC_Term"> 
///Valid Range: 0 to 2. 
///Automatic = 0, 
///User = 1, 
///NA = 2, 
///</param>
///<param name="DC_Term_User_Value"> 
///This parameter is only valid if the DC_TERM parameter is set to "User". 
///</param>
///<param name="Response"> 
///Valid Range: 0 to 1. 
///Step = 0, 
///Impulse = 1, 
///</param>
public Int32 configureTimeDomainLowPass(Int32 DC_Term, Double DC_Term_User_Value, Int32 Response)
{
	Int32 status = PInvoke.configureTimeDomainLowPass(_handle, DC_Term, DC_Term_User_Value, Response);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the analog and TTL signals provided at the rear panel of the network analyzer. 
///</summary>
///<param name="Output_Mode"> 
///Valid Range: 0 to 1. 
///CW__at__Start = 0, 
///CW__at__Stop = 1, 
///</param>
///<param name="DC_Voltage_State"> 
///True = On 
///False = Off 
///</param>
///<param name="DC_Voltage"> 
///Valid Range: 0 to 20.  
///If voltage is out of range, an error is returned. 
///</param>
///<param name="Start_Voltage"> 
///When the network analyzer is operating in a frequency sweep, the voltage provided at its rear panel varies between the start and stop voltages.  
///Valid Range: 0 to 10. 
///</param>
///<param name="Stop_Voltage"> 
///When the network analyzer is operating in a frequency sweep, the voltage provided at its rear panel varies between the start and stop voltages.  
///Valid Range: 0 to 10. 
///</param>
public Int32 configureRearPanelOutput(Int32 Output_Mode, bool DC_Voltage_State, Double DC_Voltage, Double Start_Voltage, Double Stop_Voltage)
{
	Int32 status = PInvoke.configureRearPanelOutput(_handle, Output_Mode, Convert.ToUInt16(DC_Voltage_State), DC_Voltage, Start_Voltage, Stop_Voltage);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the ratio receiver processing mode of the network analyzer. 
///</summary>
///<param name="Receiver_Mode"> 
///Valid Range: 0 to 2. 
///Reference = 0, 
///Ratio = 1, 
///Scalar_Ratio = 2, 
///</param>
public Int32 configureReceiverMode(Int32 Receiver_Mode)
{
	Int32 status = PInvoke.configureReceiverMode(_handle, Receiver_Mode);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures a ratio to use in ratio receiver processing mode of the network analyzer. 
///</summary>
///<param name="User_Parameter_Label"> 
///Valid Range: Ratio_Name_(max length equals 80 characters) 
///</param>
///<param name="Numerator"> 
///Valid Range: 1 to 16. 
///R1 = 1, 
///R2 = 2, 
///R3 = 3, 
///R4 = 4, 
///R5 = 5, 
///R6 = 6, 
///R7 = 7, 
///R8 = 8, 
///R9 = 9, 
///R10 = 10, 
///R11 = 11, 
///R12 = 12, 
///R13 = 13, 
///R14 = 14, 
///R15 = 15, 
///R16 = 16, 
///</param>
///<param name="Denominator"> 
///Valid Range: 1 to 16. 
///R1 = 1, 
///R2 = 2, 
///R3 = 3, 
///R4 = 4, 
///R5 = 5, 
///R6 = 6, 
///R7 = 7, 
///R8 = 8, 
///R9 = 9, 
///R10 = 10, 
///R11 = 11, 
///R12 = 12, 
///R13 = 13, 
///R14 = 14, 
///R15 = 15, 
///R16 = 16, 
///</param>
public Int32 configureUserParameter(string User_Parameter_Label, Int32 Numerator, Int32 Denominator)
{
	Int32 status = PInvoke.configureUserParameter(_handle, User_Parameter_Label, Numerator, Denominator);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer with the location of the binary calibration file (.cal) and optical data file (s2p) required for high density fiber optical parametric measurements. 
///</summary>
///<param name="Front_Panel_and_Cal_File_Name"> 
///Valid Range: Cal_File_Name_(max length equals 80 characters) 
///</param>
///<param name="S2P_File_Name"> 
///Valid Range: S2P_File_Name_(max length equals 80 characters) 
///</param>
public Int32 configureOpticalFile(string Front_Panel_and_Cal_File_Name, string S2P_File_Name)
{
	Int32 status = PInvoke.configureOpticalFile(_handle, Front_Panel_and_Cal_File_Name, S2P_File_Name);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer with the location of two binary cal files (.cal).  The data they contain are combined to form a curve for parametric measurements that is then used for optical measurements. 
///</summary>
///<param name="Lower_Data_File_Name"> 
///Valid Range: File_Name_(max length equals 80 characters) 
///</param>
///<param name="Upper_Data_File_Name"> 
///Valid Range: File_Name_(max length equals 80 characters) 
///</param>
public Int32 configureMergeCalFiles(string Lower_Data_File_Name, string Upper_Data_File_Name)
{
	Int32 status = PInvoke.configureMergeCalFiles(_handle, Lower_Data_File_Name, Upper_Data_File_Name);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the length of the adapters used in the embedding/deembedding process. 
///</summary>
///<param name="Adapter_Removal_Length"> 
///Valid Range: 0 to 1000. 
///</param>
public Int32 configureAdapterRemovalLength(Double Adapter_Removal_Length)
{
	Int32 status = PInvoke.configureAdapterRemovalLength(_handle, Adapter_Removal_Length);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the XX and YY adapter data to be used in the embedding/deembedding process. 
///</summary>
///<param name="XX_Data_Size"> 
///Size of the XX data array 
///</param>
///<param name="XX_Data"> 
///Valid Range: XX_Data with max length equal to 1,000,000 characters 
///</param>
///<param name="YY_Data_Size"> 
///Size of the YY data array 
///</param>
///<param name="YY_Data"> 
///Valid Range: YY_Data with max length equal to 1,000,000 characters 
///</param>
public Int32 configureAdapterRemovalData(Int32 XX_Data_Size, string XX_Data, Int32 YY_Data_Size, string YY_Data)
{
	// Each size argument describes its own string. A size larger than the string's length makes
	// the driver read past the data it was given.
	Int32 status = PInvoke.configureAdapterRemovalData(_handle, XX_Data_Size, XX_Data, YY_Data_Size, YY_Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the 1 dB gain compression characterization capability of the network analyzer. 
///</summary>
///<param name="Application"> 
///Valid Range: 0 to 1. 
///Amplifier = 0, 
///Mixer = 1, 
///</param>
///<param name="Nominal_Offset"> 
///Dimensionless Valid Range 
///</param>
///<param name="Gain_Compression_Point"> 
///Dimensionless Valid Range 
///</param>
///<param name="Bottom_Graph_Display"> 
///Valid Range: 0 to 1. 
///Compressed_Power = 0, 
///Compression = 1, 
///</param>
public Int32 configureGainCompression(Int32 Application, Double Nominal_Offset, Double Gain_Compression_Point, Int32 Bottom_Graph_Display)
{
	Int32 status = PInvoke.configureGainCompression(_handle, Application, Nominal_Offset, Gain_Compression_Point, Bottom_Graph_Display);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the power sweep function of the network analyzer. 
///</summary>
///<param name="Power_Sweep_State"> 
///True = On 
///False = Off 
///</param>
///<param name="Start_Power"> 
///Dimensionless Valid Range 
///</param>
///<param name="Stop_Power"> 
///Dimensionless Valid Range 
///</param>
///<param name="Step_Size"> 
///Dimensionless Valid Range 
///</param>
///<param name="Power_Off_Value"> 
///The range of the value is from -100 to 15. 
///</param>
///<param name="Linearity_Calibration"> 
///True = Linearity calibration performed during power sweep 
///False = No linearity calibration performed during power sweep; Use existing calibration coefficients 
///</param>
public Int32 configurePowerSweep(bool Power_Sweep_State, Double Start_Power, Double Stop_Power, Double Step_Size, Double Power_Off_Value, bool Linearity_Calibration)
{
	Int32 status = PInvoke.configurePowerSweep(_handle, Convert.ToUInt16(Power_Sweep_State), Start_Power, Stop_Power, Step_Size, Power_Off_Value, Convert.ToUInt16(Linearity_Calibration));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Replaces the power sweep linearity calibration coefficients for the currently selected source port. 
///</summary>
///<param name="Array_Size"> 
///The number of data coefficients in the Coefficients array 
///</param>
///<param name="Calibration_Coefficients"> 
///An array containing the new calibration coefficients 
///</param>
public Int32 configurePowerSweepLinearity(Int32 Array_Size, Double[] Calibration_Coefficients)
{
	Int32 status = PInvoke.configurePowerSweepLinearity(_handle, Array_Size, Calibration_Coefficients);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function specifies which external multi-port test set will be used with the network analyzer. 
///</summary>
///<param name="Test_Set"> 
///Valid Range: 1 to 9. 
///Automatic = 1, 
///87050C = 2, 
///87055 = 3, 
///Other = 4, 
///87056B = 5, 
///87060B = 6, 
///40position__87056B__4mm = 7, 
///87062B = 8, 
///87063B = 9, 
///</param>
public Int32 configureTestSet(Int32 Test_Set)
{
	Int32 status = PInvoke.configureTestSet(_handle, Test_Set);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the preset band or user defined band for millimeter measurement mode. 
///</summary>
///<param name="Band"> 
///Valid Range: 1 to 18. 
///U_Band = 1, 
///Q_Band = 2, 
///K_Band = 3, 
///R_Band = 4, 
///Ka_Band = 5, 
///V_Band = 6, 
///W_Band = 7, 
///D_Band = 8, 
///G_Band = 9, 
///Y_Band = 10, 
///J_Band = 11, 
///H_Band = 12, 
///B_Band = 13, 
///X_Band = 14, 
///M_Band = 15, 
///P_Band = 16, 
///X_Band = 17, 
///User_Band = 18, 
///</param>
public Int32 configureMillimeterWaveBand(Int32 Band)
{
	Int32 status = PInvoke.configureMillimeterWaveBand(_handle, Band);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Configures what harmonic head to use on the selected port.<br>
///Note: This command is only valid with integral millimeter-wave heads (such as 8510-60xx or 8511B-60xx). 
///</summary>
///<param name="Port"> 
///Valid Range: 1 to 3. 
///Port_1 = 1, 
///Port_2 = 2, 
///Port_3 = 3, 
///</param>
///<param name="Head"> 
///Valid Range: 1 to 2. 
///First_Harmonic = 1, 
///Second_Harmonic = 2, 
///</param>
public Int32 configureMillimeterWaveHead(Int32 Port, Int32 Head)
{
	Int32 status = PInvoke.configureMillimeterWaveHead(_handle, Port, Head);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function defines the frequency range of the user millimeter wave band. 
///</summary>
///<param name="Band_Start_Frequency"> 
///Dimensionless Valid Range 
///</param>
///<param name="Band_Stop_Frequency"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureMillimeterWaveDefinition(Double Band_Start_Frequency, Double Band_Stop_Frequency)
{
	Int32 status = PInvoke.configureMillimeterWaveDefinition(_handle, Band_Start_Frequency, Band_Stop_Frequency);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the preset band or user defined band for multiple source measurement mode. 
///</summary>
///<param name="Multiple_Source"> 
///Valid Range: True/False. 
///</param>
public Int32 configureMultipleSourceBand(bool Multiple_Source)
{
	Int32 status = PInvoke.configureMultipleSourceBand(_handle, Convert.ToUInt16(Multiple_Source));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function defines parameters for a user multiple band definition. 
///</summary>
///<param name="Band"> 
///Valid Range: 1 to 4. 
///User_Band_1 = 1, 
///User_Band_2 = 2, 
///User_Band_3 = 3, 
///User_Band_4 = 4, 
///</param>
///<param name="Band_Start_Frequency"> 
///Dimensionless Valid Range 
///</param>
///<param name="Band_Stop_Frequency"> 
///Dimensionless Valid Range 
///</param>
///<param name="Equation"> 
///Valid Range: 0 to 1. 
///y_=_ax+b = 0, 
///y_=_ax_+_kb = 1, 
///</param>
///<param name="Operation"> 
///Valid Range: 0 to 5. 
///Multiply = 0, 
///m_multiply = 1, 
///Multiply_n = 2, 
///m_multiply_n = 3, 
///Divide = 4, 
///m_divide = 5, 
///</param>
///<param name="Multiplier"> 
///Valid Range: 0 to 1.e9. 
///</param>
///<param name="Divisor"> 
///Valid Range: 0 to 1.e9. 
///</param>
///<param name="Offset"> 
///Valid Range: -400 to 400. 
///</param>
public Int32 configureMultipleSourceBandDefinition(Int32 Band, Double Band_Start_Frequency, Double Band_Stop_Frequency, Int32 Equation, Int32 Operation, Double Multiplier, Double Divisor, Double Offset)
{
	Int32 status = PInvoke.configureMultipleSourceBandDefinition(_handle, Band, Band_Start_Frequency, Band_Stop_Frequency, Equation, Operation, Multiplier, Divisor, Offset);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer to compute and apply embedding or deembedding to measured data. 
///</summary>
///<param name="Method"> 
///Valid Range: 0 to 1. 
///Embed = 0, 
///Deembed = 1, 
///</param>
///<param name="Port_Orientation"> 
///Valid Range: 0 to 3. 
///ZL_to_Port_1 = 0, 
///ZL_to_Port_2 = 1, 
///ZS_to_Port_1 = 2, 
///ZS_to_Port_2 = 3, 
///</param>
public Int32 configureEmbed(Int32 Method, Int32 Port_Orientation)
{
	Int32 status = PInvoke.configureEmbed(_handle, Method, Port_Orientation);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the binary calibration file (.cal) and the optical data file (s2p) required for applying either embedding or deembedding. 
///</summary>
///<param name="Front_Panel_and_Cal_File_Name"> 
///Valid Range: Cal_File_Name_(max length equals 80 characters) 
///</param>
///<param name="S2P_File_Name"> 
///Valid Range: S2P_File_Name_(max length equals 80 characters) 
///</param>
public Int32 configureEmbedDeembedDataFiles(string Front_Panel_and_Cal_File_Name, string S2P_File_Name)
{
	Int32 status = PInvoke.configureEmbedDeembedDataFiles(_handle, Front_Panel_and_Cal_File_Name, S2P_File_Name);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the selected network analyzer channel to perform an NxN measurement based on data previously measured and stored in the network analyzer and save the results as a current data snp file. 
///</summary>
///<param name="Device"> 
///Valid Range: 0 to 1. 
///Device_1 = 0, 
///Device_2 = 1, 
///</param>
///<param name="Device_1_2_S2P_Array_Size">Number of data points in the Device_1_2_S2P array.</param>
///<param name="Device_1_2_S2P"> 
///Contains the device characterization data obtained by calibrating from port 1 to port 2. 
///</param>
///<param name="Device_1_3_S2P_Array_Size">Number of data points in the Device_1_3_S2P array.</param>
///<param name="Device_1_3_S2P"> 
///Contains the device characterization data obtained by calibrating from port 1 to port 3. 
///</param>
///<param name="Device_2_3_S2P_Array_Size">Number of data points in the Device_2_3_S2P array.</param>
///<param name="Device_2_3_S2P"> 
///Contains the device characterization data obtained by calibrating from port 2 to port 3. 
///</param>
///<param name="Device_S2P_Data_File"> 
///File Name of the Device_S2P data to save over. 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
public Int32 configureNxNAndSave(Int32 Device, Int32 Device_1_2_S2P_Array_Size, string Device_1_2_S2P, Int32 Device_1_3_S2P_Array_Size, string Device_1_3_S2P, Int32 Device_2_3_S2P_Array_Size, string Device_2_3_S2P, string Device_S2P_Data_File)
{
	// Each S2P string travels with its own size, and the three pairs must stay matched.
	Int32 status = PInvoke.configureNxNAndSave(_handle, Device, Device_1_2_S2P_Array_Size, Device_1_2_S2P, Device_1_3_S2P_Array_Size, Device_1_3_S2P, Device_2_3_S2P_Array_Size, Device_2_3_S2P, Device_S2P_Data_File);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the selected network analyzer channel to perform an NxN measurement based on data previously measured and stored in the network analyzer. The resulting device data can be read back. 
///</summary>
///<param name="Device"> 
///Valid Range: 0 to 1. 
///Device_1 = 0, 
///Device_2 = 1, 
///</param>
///<param name="Device_1_2_S2P_Array_Size">Number of data points in the Device_1_2_S2P array.</param>
///<param name="Device_1_2_S2P"> 
///Contains the device characterization data obtained by calibrating from port 1 to port 2. 
///</param>
///<param name="Device_1_3_S2P_Array_Size">Number of data points in the Device_1_3_S2P array.</param>
///<param name="Device_1_3_S2P"> 
///Contains the device characterization data obtained by calibrating from port 1 to port 3. 
///</param>
///<param name="Device_2_3_S2P_Array_Size">Number of data points in the Device_2_3_S2P array.</param>
///<param name="Device_2_3_S2P"> 
///Contains the device characterization data obtained by calibrating from port 2 to port 3. 
///</param>
///<param name="Device_S2P_Array_Size"> 
///Size will be 8 times the number of points. 
///</param>
///<param name="Device_S2P_Data"> 
///An array containing the S2P data of the device.  This data is formatted as RI and is arranged into pairs of real and imaginary for the S11, S21, S12 and S22 parameters. The units of the data are dimensionless. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Device_S2P_Data" array 
///</param>
public Int32 configureNxNAndRead(Int32 Device, Int32 Device_1_2_S2P_Array_Size, string Device_1_2_S2P, Int32 Device_1_3_S2P_Array_Size, string Device_1_3_S2P, Int32 Device_2_3_S2P_Array_Size, string Device_2_3_S2P, Int32 Device_S2P_Array_Size, StringBuilder Device_S2P_Data, out Int32 Read_Count)
{
	// Device_S2P_Array_Size is 8 values per point: real and imaginary parts for each of four
	// S-parameters. Example: 201 points needs 1608, and the StringBuilder needs at least that
	// capacity.
	Int32 status = PInvoke.configureNxNAndRead(_handle, Device, Device_1_2_S2P_Array_Size, Device_1_2_S2P, Device_1_3_S2P_Array_Size, Device_1_3_S2P, Device_2_3_S2P_Array_Size, Device_2_3_S2P, Device_S2P_Array_Size, Device_S2P_Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the selected network analyzer channel to perform an NxN measurement based on data previously measured and saved to data files, and then save the resulting device data to a data file.    
///</summary>
///<param name="Device"> 
///Valid Range: 0 to 1. 
///Device_1 = 0, 
///Device_2 = 1, 
///</param>
///<param name="Device_1_2_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 1 to port 2 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Device_1_3_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 1 to port 3 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Device_2_3_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 2 to port 3 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Device_S2P_Data_File"> 
///File in which the resulting S2P data is to be saved. 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
public Int32 configureNxNFromFilesSave(Int32 Device, string Device_1_2_S2P_Data_File, string Device_1_3_S2P_Data_File, string Device_2_3_S2P_Data_File, string Device_S2P_Data_File)
{
	Int32 status = PInvoke.configureNxNFromFilesSave(_handle, Device, Device_1_2_S2P_Data_File, Device_1_3_S2P_Data_File, Device_2_3_S2P_Data_File, Device_S2P_Data_File);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the selected network analyzer channel to perform an NxN measurement based on data previously measured and saved to data files. The resulting device data can be read back.    
///</summary>
///<param name="Device"> 
///Valid Range: 0 to 1. 
///Device_1 = 0, 
///Device_2 = 1, 
///</param>
///<param name="Device_1_2_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 1 to port 2 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Device_1_3_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 1 to port 3 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Device_2_3_S2P_Data_File"> 
///File containing the device characterization data obtained by calibrating from port 2 to port 3 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Array_Size"> 
///Size will be 8 times the number of points. 
///</param>
///<param name="Device_S2P_Data"> 
///An array containing the S2P data of the device.  This data is formatted as RI and is arranged into pairs of real and imaginary for the S11, S21, S12 and S22 parameters. The units of the data are dimensionless. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Device_S2P_Data" array 
///</param>
public Int32 configureNxNFromFilesRead(Int32 Device, string Device_1_2_S2P_Data_File, string Device_1_3_S2P_Data_File, string Device_2_3_S2P_Data_File, Int32 Array_Size, StringBuilder Device_S2P_Data, out Int32 Read_Count)
{
	// Same sizing rule as the call above: 8 values per point, with the buffer's capacity at least
	// Array_Size.
	Int32 status = PInvoke.configureNxNFromFilesRead(_handle, Device, Device_1_2_S2P_Data_File, Device_1_3_S2P_Data_File, Device_2_3_S2P_Data_File, Array_Size, Device_S2P_Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the electrical length for speeding up the transform calculations of the network analyzer. 
///</summary>
///<param name="Device_1_Length"> 
///Valid Range: 0 to 1000. 
///</param>
///<param name="Device_2_Length"> 
///Valid Range: 0 to 1000. 
///</param>
///<param name="Device_3_Length"> 
///Valid Range: 0 to 1000. 
///</param>
public Int32 configureNxNDeviceLength(Double Device_1_Length, Double Device_2_Length, Double Device_3_Length)
{
	Int32 status = PInvoke.configureNxNDeviceLength(_handle, Device_1_Length, Device_2_Length, Device_3_Length);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the state of S-parameter error correction of the selected network analyzer channel ON or OFF. 
///</summary>
///<param name="Error_Correction"> 
///True = On 
///False = Off 
///</param>
public Int32 configureCalibrationState(bool Error_Correction)
{
	Int32 status = PInvoke.configureCalibrationState(_handle, Convert.ToUInt16(Error_Correction));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function specifies calibration method and configures a correction type for the network analyzer while performing calibration. 
///</summary>
///<param name="Calibration_Method"> 
///Valid Range: 0 to 6. 
///Force_Full_2-Port = 0, 
///Transmission_Response = 1, 
///Reflection__S11_or_S22 = 2, 
///ErrorCorrect_Power_Meter = 3, 
///AutoCal = 4, 
///TRM = 5, 
///LRM = 6, 
///</param>
///<param name="Standard_Calibration_Type"> 
///Valid Range: 1 to 2. 
///Calibration_Kit = 1, 
///Calibration_Kit_N = 2, 
///</param>
///<param name="Line_Type"> 
///Valid Range: 0 to 3. 
///Beadless_Airline = 0, 
///Microstrip = 1, 
///Fixed_Length = 2, 
///Waveguide = 3, 
///</param>
///<param name="Isolation"> 
///Valid Range: 0 to 2. 
///No_Isolation_Required = 0, 
///Do_Not_Measure_Isolation_--__Use_Previous = 1, 
///Measure_Isolation = 2, 
///</param>
///<param name="Calibration_Data_Points"> 
///Valid Range: 0 to 2147483647. 
///</param>
public Int32 configureCalibration(Int32 Calibration_Method, Int32 Standard_Calibration_Type, Int32 Line_Type, Int32 Isolation, Int32 Calibration_Data_Points)
{
	// The calibration method and type set here shape the sequence that beginCalibration,
	// takeCalibrationData and keepCalibrationData later walk through.
	Int32 status = PInvoke.configureCalibration(_handle, Calibration_Method, Standard_Calibration_Type, Line_Type, Isolation, Calibration_Data_Points);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer channel that is calibrating to allow the cartesian SOLT subroutines to be called prior to performing a calibration. 
///</summary>
///<param name="Reflection_Pairing"> 
///Valid Range: 0 to 2. 
///Use_Port_Pairing_Cartesian = 0, 
///Use_Port_Pairing_Polar = 1, 
///None = 2, 
///</param>
///<param name="Load_Type"> 
///Valid Range: 0 to 7. 
///none = 0, 
///Sliding = 1, 
///Fixed_Broadband___Series_L__and_R__specified = 2, 
///Series_L__Resistance_=_0_-_External_Cal___L_R_50_ = 3, 
///Other_Length___R_=_0 = 4, 
///Agilent__42%__Male_Female_Equals_Short_AC_Response = 5, 
///With_Thru___R_50_-_External_Cal = 6, 
///Other_Length___R_50_-_External_Cal = 7, 
///</param>
///<param name="Broadband_Load_Impedance"> 
///Dimensionless Valid Range 
///</param>
///<param name="Broadband_Load_Inductance"> 
///Dimensionless Valid Range 
///</param>
///<param name="Through_Line_Impedance"> 
///Dimensionless Valid Range 
///</param>
///<param name="Through_Line_Offset_Length"> 
///Dimensionless Valid Range 
///</param>
///<param name="Reference_Impedance"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureCalibrationParameters(Int32 Reflection_Pairing, Int32 Load_Type, Double Broadband_Load_Impedance, Double Broadband_Load_Inductance, Double Through_Line_Impedance, Double Through_Line_Offset_Length, Double Reference_Impedance)
{
	Int32 status = PInvoke.configureCalibrationParameters(_handle, Reflection_Pairing, Load_Type, Broadband_Load_Impedance, Broadband_Load_Inductance, Through_Line_Impedance, Through_Line_Offset_Length, Reference_Impedance);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the offsets of the short standard in the selected network analyzer channel. 
///</summary>
///<param name="Offset_1"> 
///Valid Range: -1.e9 to 1.e9. 
///</param>
///<param name="Offset_2"> 
///Valid Range: -1.e9 to 1.e9. 
///</param>
public Int32 configureOffsetShort(Double Offset_1, Double Offset_2)
{
	Int32 status = PInvoke.configureOffsetShort(_handle, Offset_1, Offset_2);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures flat test port calibration capability of the active network analyzer channel. 
///</summary>
///<param name="Target_Power"> 
///Dimensionless Valid Range 
///</param>
///<param name="Points_to_Skip"> 
///Valid Range: 0 to 2147483647. 
///</param>
public Int32 configureFlatTestPortCalibration(Double Target_Power, Int32 Points_to_Skip)
{
	Int32 status = PInvoke.configureFlatTestPortCalibration(_handle, Target_Power, Points_to_Skip);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the connector definition for the selected test port of the network analyzer. 
///</summary>
///<param name="Port"> 
///Valid Range: 1 to 6. 
///1_and_2 = 1, 
///2_and_4 = 2, 
///3_and_6 = 3, 
///1 = 4, 
///3 = 5, 
///Port_Independent = 6, 
///</param>
///<param name="Connector_Gender"> 
///Valid Range: 0 to 2. 
///Male = 0, 
///Female = 1, 
///NS = 2, 
///</param>
///<param name="Connector_Type"> 
///Valid Range: 0 to 13. 
///NS = 0, 
///2_92_mm = 1, 
///3_5_mm = 2, 
///7_mm = 3, 
///3_mm = 4, 
///APC_2_4_mm = 5, 
///APC_1_85_mm = 6, 
///SMA = 7, 
///Type_N_50_ohm = 8, 
///Type_N_75_ohm = 9, 
///SMA = 10, 
///APC_2_4_mm = 11, 
///APC_1_85_mm = 12, 
///3_5_mm = 13, 
///</param>
public Int32 configurePortConnector(Int32 Port, Int32 Connector_Gender, Int32 Connector_Type)
{
	Int32 status = PInvoke.configurePortConnector(_handle, Port, Connector_Gender, Connector_Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures for a user-entered connector definition if connector #7 (user) is selected with the [Sense] port connector function. 
///</summary>
///<param name="Capacitance_Coefficients"> 
///Dimensionless Valid Range 
///</param>
///<param name="Inductive_Coefficients"> 
///Dimensionless Valid Range 
///</param>
///<param name="Offset_For_Open"> 
///Dimensionless Valid Range 
///</param>
///<param name="Offset_For_Short"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureUserConnector(Double[] Capacitance_Coefficients, Double[] Inductive_Coefficients, Double Offset_For_Open, Double Offset_For_Short)
{
	Int32 status = PInvoke.configureUserConnector(_handle, Capacitance_Coefficients, Inductive_Coefficients, Offset_For_Open, Offset_For_Short);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures LRL/ LRM parameters for the selected network analyzer channel. 
///</summary>
///<param name="LRL_Band"> 
///Valid Range: 1 to 5. 
///User_Band = 1, 
///Q_Band = 2, 
///K_Band = 3, 
///R_Band = 4, 
///Ka_Band = 5, 
///</param>
///<param name="Line_1_Length"> 
///Dimensionless Valid Range 
///</param>
///<param name="Line_2_Length"> 
///Dimensionless Valid Range 
///</param>
///<param name="Line_3_Length"> 
///Dimensionless Valid Range 
///</param>
///<param name="Reference_Planes_Location"> 
///Valid Range: 0 to 1. 
///Line_1 = 0, 
///Line_2 = 1, 
///</param>
///<param name="Match_Selection"> 
///Valid Range: 0 to 2. 
///Using_two_lines_at_a_time = 0, 
///Using_third_line__1_to_2 = 1, 
///Using_third_line__2_to_3 = 2, 
///</param>
///<param name="Break_Point_Frequency"> 
///Dimensionless Valid Range 
///</param>
///<param name="Reflective_Device"> 
///Valid Range: 0 to 1. 
///Match__LRM = 0, 
///Reflect__not__equal__to__short = 1, 
///</param>
///<param name="Reflective_Device_Offset"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureLRLParameters(Int32 LRL_Band, Double Line_1_Length, Double Line_2_Length, Double Line_3_Length, Int32 Reference_Planes_Location, Int32 Match_Selection, Double Break_Point_Frequency, Int32 Reflective_Device, Double Reflective_Device_Offset)
{
	Int32 status = PInvoke.configureLRLParameters(_handle, LRL_Band, Line_1_Length, Line_2_Length, Line_3_Length, Reference_Planes_Location, Match_Selection, Break_Point_Frequency, Reflective_Device, Reflective_Device_Offset);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures LRM parameters for the selected network analyzer channel. 
///</summary>
///<param name="Match_Impedance"> 
///Dimensionless Valid Range 
///</param>
///<param name="Match_Inductance"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureLRMParameters(Double Match_Impedance, Double Match_Inductance)
{
	Int32 status = PInvoke.configureLRMParameters(_handle, Match_Impedance, Match_Inductance);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures microstrip parameters for the selected network analyzer channel. 
///</summary>
///<param name="Calibration_Kit"> 
///Valid Range: 1 to 4. 
///HP_3240/3250_Ceramic_Substrate = 1, 
///HP_3245/3252_Microstrip_Kit = 2, 
///HP_3642_Type_A_(0.635_mm_Alumina)_Stds = 3, 
///HP_3641_Type_B_(0.250_mm_Alumina)_Stds = 4, 
///</param>
///<param name="Effective_Dielectric"> 
///Dimensionless Valid Range 
///</param>
///<param name="Width"> 
///Dimensionless Valid Range 
///</param>
///<param name="Impedance"> 
///Dimensionless Valid Range 
///</param>
///<param name="Substrate_Dielectric"> 
///Dimensionless Valid Range 
///</param>
///<param name="Substrate_Thickness"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureMicrostripParameters(Int32 Calibration_Kit, Double Effective_Dielectric, Double Width, Double Impedance, Double Substrate_Dielectric, Double Substrate_Thickness)
{
	Int32 status = PInvoke.configureMicrostripParameters(_handle, Calibration_Kit, Effective_Dielectric, Width, Impedance, Substrate_Dielectric, Substrate_Thickness);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures waveguide parameters for the selected network analyzer channel. 
///</summary>
///<param name="Calibration_Kit"> 
///Valid Range: 1 to 6. 
///R320__(100mm)__A320 = 1, 
///II320__(50mm)__II320 = 2, 
///III320__(35mm)__III320 = 3, 
///IV320__(25mm)__IV320 = 4, 
///V320__(20mm)__V320 = 5, 
///VI320__(15mm)__VI320 = 6, 
///</param>
///<param name="Offset_1"> 
///Dimensionless Valid Range 
///</param>
///<param name="Offset_2"> 
///Dimensionless Valid Range 
///</param>
///<param name="Offset_3"> 
///Dimensionless Valid Range 
///</param>
///<param name="Cutoff_Frequency"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureWaveguideParameters(Int32 Calibration_Kit, Double Offset_1, Double Offset_2, Double Offset_3, Double Cutoff_Frequency)
{
	Int32 status = PInvoke.configureWaveguideParameters(_handle, Calibration_Kit, Offset_1, Offset_2, Offset_3, Cutoff_Frequency);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the calibration standard, and also the length of the adapters used in the Fixed Adapter length selection of Advanced AutoCal Setup. 
///</summary>
///<param name="Adapter_Length"> 
///Valid Range: 0 to 5000. 
///</param>
///<param name="Standard"> 
///Valid Range: 1 to 2. 
///Cal_Kit = 1, 
///N_Cal_Kit = 2, 
///</param>
public Int32 configureAutoCalSetup(Double Adapter_Length, Int32 Standard)
{
	Int32 status = PInvoke.configureAutoCalSetup(_handle, Adapter_Length, Standard);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the averaging factor to be used in the AutoCal Averaging portion of the Advanced AutoCal Setup menu. 
///</summary>
///<param name="Averaging_Type"> 
///Valid Range: 0 to 2. 
///OFF = 0, 
///Factor_Specification = 1, 
///By_Isolation = 2, 
///</param>
///<param name="Averaging_Number"> 
///Valid Range: 1 to 1024. 
///</param>
public Int32 configureAutoCalAveraging(Int32 Averaging_Type, Int32 Averaging_Number)
{
	Int32 status = PInvoke.configureAutoCalAveraging(_handle, Averaging_Type, Averaging_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the method of the calculation of the isolation factor to be used in the AutoCal Averaging portion of the Advanced AutoCal Setup menu. 
///</summary>
///<param name="Averaging_Factor_State"> 
///Valid Range: 0 to 1. 
///AutoCal_Values = 0, 
///User_Specified_Value = 1, 
///</param>
///<param name="User_Value"> 
///Valid Range: 1 to 500. 
///</param>
public Int32 configureAutoCalIsolationAveragingFactor(Int32 Averaging_Factor_State, Int32 User_Value)
{
	Int32 status = PInvoke.configureAutoCalIsolationAveragingFactor(_handle, Averaging_Factor_State, User_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the type of Autocal calibration to perform.  It also specifies the port configuration to use. 
///</summary>
///<param name="AutoCal_Type"> 
///Valid Range: 0 to 8. 
///Open = 0, 
///Short = 1, 
///Load = 2, 
///Thru = 3, 
///Isolation = 4, 
///Adapter_Removal = 5, 
///Preset = 6, 
///Power_Meter = 7, 
///Open/Short = 8, 
///</param>
///<param name="Port_Configuration"> 
///Valid Range: 0 to 2. 
///Automatic_ECAL_Standard = 0, 
///PNAXxxxx_Standard = 1, 
///Characterized_Standard = 2, 
///</param>
public Int32 configureAutoCalSinglePort(Int32 AutoCal_Type, Int32 Port_Configuration)
{
	Int32 status = PInvoke.configureAutoCalSinglePort(_handle, AutoCal_Type, Port_Configuration);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the AutoCal port configuration to use. 
///</summary>
///<param name="Port_Configuration"> 
///Valid Range: 0 to 1. 
///Automatic_ECAL_Standard = 0, 
///PNAXxxxx_Standard = 1, 
///</param>
public Int32 configureAutoCalFull2Port(Int32 Port_Configuration)
{
	Int32 status = PInvoke.configureAutoCalFull2Port(_handle, Port_Configuration);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the AutoCal port configuration to use. 
///</summary>
///<param name="Port_Configuration"> 
///Valid Range: 0 to 2. 
///Automatic_ECAL_Standard = 0, 
///PNAXxxxx_Standard = 1, 
///Characterized_Standard = 2, 
///</param>
public Int32 configureAutoCalAdapterRemoval(Int32 Port_Configuration)
{
	Int32 status = PInvoke.configureAutoCalAdapterRemoval(_handle, Port_Configuration);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function defines the type of 2-Port-Thru standard to use for Autocal. 
///</summary>
///<param name="Port_Thru_Type"> 
///Valid Range: 0 to 1. 
///S_Matrix_Formatted_File = 0, 
///Phone_Line_Dialog = 1, 
///</param>
public Int32 configureAutoCal2PortThru(Int32 Port_Thru_Type)
{
	Int32 status = PInvoke.configureAutoCal2PortThru(_handle, Port_Thru_Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function sets the AutoCal characterization information before performing an AutoCal. 
///</summary>
///<param name="Array_Size"> 
///The size of the characterization data array 
///</param>
///<param name="AutoCal_Characterization_Data"> 
///An array which contains the characterization data 
///</param>
public Int32 configureAutoCalCharacterizationData(Int32 Array_Size, string AutoCal_Characterization_Data)
{
	Int32 status = PInvoke.configureAutoCalCharacterizationData(_handle, Array_Size, AutoCal_Characterization_Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function queries the AutoCal characterization information of the selected network analyzer channel. 
///</summary>
///<param name="Array_Size"> 
///The size of the AutoCal_Characterization_Data tring to be returned from the instrument. 
///</param>
///<param name="AutoCal_Characterization_Data"> 
///A string containing the AutoCal characterization data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "AutoCal_Characterization_Data" string 
///</param>
public Int32 queryAutoCalCharacterizationData(Int32 Array_Size, StringBuilder AutoCal_Characterization_Data, out Int32 Read_Count)
{
	// Read_Count reports how much of the buffer was filled. Content beyond it in the StringBuilder
	// is not driver data.
	Int32 status = PInvoke.queryAutoCalCharacterizationData(_handle, Array_Size, AutoCal_Characterization_Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the calibration simulation technique that the network analyzer uses while taking a simulated error correction measurement. 
///</summary>
///<param name="Calibration_Type"> 
///Valid Range: 0 to 1. 
///Algorithmic = 0, 
///Substitution = 1, 
///</param>
public Int32 configureCalibrationSimulation(Int32 Calibration_Type)
{
	Int32 status = PInvoke.configureCalibrationSimulation(_handle, Calibration_Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function enables the edit mode of the network analyzer while taking error correction measurements. 
///</summary>
///<param name="Error_Term"> 
///Valid Range: 0 to 17. 
///Error_Corrected_S22  Term__22 = 0, 
///Error_Corrected_S11  Term__11 = 1, 
///Error_Corrected_S11  Term__12 = 2, 
///Error_Corrected_S22  Term__12 = 3, 
///Error_Corrected_S21  Term__21 = 4, 
///Error_Corrected_S21  Term__11 = 5, 
///Error_Corrected_Load_Match__LL = 6, 
///Error_Corrected_Directivity__DD = 7, 
///Error_Corrected_Source_Match__SS = 8, 
///Error_Corrected_Transmission_Tracking__LI = 9, 
///Error_Corrected_Reflection_Tracking__SI = 10, 
///Error_Corrected_Isolation__XX = 11, 
///Normalization_Coefficient__S11_A = 12, 
///Normalization_Coefficient__S11_B = 13, 
///Normalization_Coefficient__S21_A = 14, 
///Normalization_Coefficient__S21_B = 15, 
///Normalization_Coefficient__S12_A = 16, 
///Normalization_Coefficient__S22_B = 17, 
///</param>
///<param name="Array_Size"> 
///The size of the Data array to be passed to be passed into the instrument. 
///</param>
///<param name="Calibration_Coefficients"> 
///An array containing error coefficients you want to use for a simulated calibration. 
///</param>
public Int32 configureCalibrationCoefficients(Int32 Error_Term, Int32 Array_Size, Double[] Calibration_Coefficients)
{
	// Coefficients are read for Array_Size elements, so the array must be at least that long.
	Int32 status = PInvoke.configureCalibrationCoefficients(_handle, Error_Term, Array_Size, Calibration_Coefficients);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the limit display mode of the network analyzer. 
///</summary>
///<param name="Display_Limits"> 
///True = On 
///False = Off 
///</param>
///<param name="Display_Mode"> 
///Valid Range: 0 to 1. 
///Pass_Fail = 0, 
///Margin = 1, 
///</param>
public Int32 configureLimitDisplay(bool Display_Limits, Int32 Display_Mode)
{
	Int32 status = PInvoke.configureLimitDisplay(_handle, Convert.ToUInt16(Display_Limits), Display_Mode);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the limit test of the network analyzer. 
///</summary>
///<param name="Limit_Testing"> 
///True = On 
///False = Off 
///</param>
///<param name="Beep_For_Failure"> 
///True = On 
///False = Off 
///</param>
///<param name="TTL_Fail_Condition"> 
///Valid Range: 0 to 2. 
///None = 0, 
///LOW_Output = 1, 
///HIGH_Output = 2, 
///</param>
public Int32 configureLimitTest(bool Limit_Testing, bool Beep_For_Failure, Int32 TTL_Fail_Condition)
{
	Int32 status = PInvoke.configureLimitTest(_handle, Convert.ToUInt16(Limit_Testing), Convert.ToUInt16(Beep_For_Failure), TTL_Fail_Condition);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures a limit segment of the network analyzer. 
///</summary>
///<param name="Limit_Type"> 
///Valid Range: 0 to 5. 
///Default = 0, 
///Segment_1 = 1, 
///Segment_2 = 2, 
///Segment_3 = 3, 
///Segment_4 = 4, 
///Segment_5 = 5, 
///</param>
///<param name="Graph"> 
///Valid Range: 0 to 1. 
///Top_Graph = 0, 
///Bottom_Graph = 1, 
///</param>
///<param name="Limit_State"> 
///True = On 
///False = Off 
///</param>
///<param name="Limit_Value"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureLimit(Int32 Limit_Type, Int32 Graph, bool Limit_State, Double Limit_Value)
{
	Int32 status = PInvoke.configureLimit(_handle, Limit_Type, Graph, Convert.ToUInt16(Limit_State), Limit_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Configures the limit used for delta limit marker readout. 
///</summary>
///<param name="Limit_Selection"> 
///Valid Range: 0 to 2. 
///Graph = 0, 
///Segmented_Limit = 1, 
///Default__Segmented_Limit = 2, 
///</param>
///<param name="Graph"> 
///Valid Range: 0 to 1. 
///Top_Graph = 0, 
///Bottom_Graph = 1, 
///</param>
///<param name="Limit_Difference"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureReadoutLimit(Int32 Limit_Selection, Int32 Graph, Double Limit_Difference)
{
	Int32 status = PInvoke.configureReadoutLimit(_handle, Limit_Selection, Graph, Limit_Difference);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Configures segmented limit parameters. 
///</summary>
///<param name="Limit_Type"> 
///Valid Range: 0 to 5. 
///Default = 0, 
///Segment_1 = 1, 
///Segment_2 = 2, 
///Segment_3 = 3, 
///Segment_4 = 4, 
///Segment_5 = 5, 
///</param>
///<param name="Display_Limit"> 
///True = On 
///False = Off 
///</param>
public Int32 configureSegmentedLimit(Int32 Limit_Type, bool Display_Limit)
{
	Int32 status = PInvoke.configureSegmentedLimit(_handle, Limit_Type, Convert.ToUInt16(Display_Limit));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures a stimulus and response offset to use when editing the segment tables. 
///</summary>
///<param name="Horizontal"> 
///Dimensionless Valid Range 
///</param>
///<param name="Vertical"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureSegmentedLimitOffset(Double Horizontal, Double Vertical)
{
	Int32 status = PInvoke.configureSegmentedLimitOffset(_handle, Horizontal, Vertical);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This command configures the index of the active segment on the specified limit table. 
///</summary>
///<param name="Limit_Type"> 
///Valid Range: 0 to 5. 
///Default = 0, 
///Segment_1 = 1, 
///Segment_2 = 2, 
///Segment_3 = 3, 
///Segment_4 = 4, 
///Segment_5 = 5, 
///</param>
///<param name="Active_Segment"> 
///Valid Range: 0 to 1.0e5. 
///</param>
public Int32 configureActiveSegment(Int32 Limit_Type, Int32 Active_Segment)
{
	Int32 status = PInvoke.configureActiveSegment(_handle, Limit_Type, Active_Segment);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the stimulus range of a new segment. The new segment is added to the active limit table. 
///</summary>
///<param name="Operation"> 
///Valid Range: 0 to 1. 
///Add = 0, 
///Insert = 1, 
///</param>
///<param name="Start_Horizontal"> 
///Dimensionless Valid Range 
///</param>
///<param name="Start_Vertical"> 
///Dimensionless Valid Range 
///</param>
///<param name="Stop_Horizontal"> 
///Dimensionless Valid Range 
///</param>
///<param name="Stop_Vertical"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureNewSegment(Int32 Operation, Double Start_Horizontal, Double Start_Vertical, Double Stop_Horizontal, Double Stop_Vertical)
{
	Int32 status = PInvoke.configureNewSegment(_handle, Operation, Start_Horizontal, Start_Vertical, Stop_Horizontal, Stop_Vertical);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function lets you configure the global marker settings. 
///</summary>
///<param name="Display_Markers"> 
///True = On 
///False = Off 
///</param>
///<param name="Delta_Reference_Mode"> 
///True = On 
///False = Off 
///</param>
///<param name="Marker_Readout_Function"> 
///Valid Range: 0 to 4. 
///Amplitude_Functions = 0, 
///Target_Function = 1, 
///Bandwidth_Functions = 2, 
///Normal_Function_Only = 3, 
///Group_Delay_Readout = 4, 
///</param>
///<param name="Marker_Mode"> 
///Valid Range: 0 to 3. 
///Continuous_Mode = 0, 
///Discrete_Mode_PNA = 1, 
///Coherent_Mode_ENA_-_E5071 = 2, 
///Discrete_Mode_Picket_Fence__PNA = 3, 
///</param>
///<param name="Marker_Tracking"> 
///True = On 
///False = Off 
///</param>
///<param name="Reference"> 
///Valid Range: 0 to 2147483647. 
///</param>
public Int32 configureMarkerCommonSettings(bool Display_Markers, bool Delta_Reference_Mode, Int32 Marker_Readout_Function, Int32 Marker_Mode, bool Marker_Tracking, Int32 Reference)
{
	Int32 status = PInvoke.configureMarkerCommonSettings(_handle, Convert.ToUInt16(Display_Markers), Convert.ToUInt16(Delta_Reference_Mode), Marker_Readout_Function, Marker_Mode, Convert.ToUInt16(Marker_Tracking), Reference);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function lets you configure all the settings that are specific to each marker. 
///</summary>
///<param name="Marker_Number"> 
///Valid Range: 1 to 1. 
///Marker__1 = 1, 
///</param>
///<param name="Marker_State"> 
///True = On 
///False = Off 
///</param>
///<param name="Reference_Marker"> 
///True = On 
///False = Off 
///</param>
///<param name="Marker_Position"> 
///Valid Range: 0 to 1.0e5. 
///</param>
public Int32 configureMarker(Int32 Marker_Number, bool Marker_State, bool Reference_Marker, Double Marker_Position)
{
	// The two flags are sent as 1 or 0. Marker_Position goes through unchanged.
	Int32 status = PInvoke.configureMarker(_handle, Marker_Number, Convert.ToUInt16(Marker_State), Convert.ToUInt16(Reference_Marker), Marker_Position);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the active marker on the selected channel. 
///</summary>
///<param name="Marker_Number"> 
///Valid Range: 1 to 1. 
///Marker__1 = 1, 
///</param>
public Int32 configureActiveMarker(Int32 Marker_Number)
{
	Int32 status = PInvoke.configureActiveMarker(_handle, Marker_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the parameters for functions that search for a target value. 
///</summary>
///<param name="Marker_Search_Value"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureMarkerSearch(Double Marker_Search_Value)
{
	Int32 status = PInvoke.configureMarkerSearch(_handle, Marker_Search_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Configures the marker special filter measurement. 
///</summary>
///<param name="Filter_Measurement_Marker_Mode"> 
///True = On 
///False = Off 
///</param>
///<param name="Shape_Factor_Calculation"> 
///True = On 
///False = Off 
///</param>
///<param name="Q_Calculation"> 
///True = On 
///False = Off 
///</param>
///<param name="High_Loss"> 
///Dimensionless Valid Range 
///</param>
///<param name="Low_Loss"> 
///Dimensionless Valid Range 
///</param>
///<param name="Bandwidth_Loss"> 
///Valid Range: 0 to 1. 
///Stimulus_Return = 0, 
///Response_Return = 1, 
///</param>
///<param name="Bandwidth_Loss_Value"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureFilterMeasurement(bool Filter_Measurement_Marker_Mode, bool Shape_Factor_Calculation, bool Q_Calculation, Double High_Loss, Double Low_Loss, Int32 Bandwidth_Loss, Double Bandwidth_Loss_Value)
{
	Int32 status = PInvoke.configureFilterMeasurement(_handle, Convert.ToUInt16(Filter_Measurement_Marker_Mode), Convert.ToUInt16(Shape_Factor_Calculation), Convert.ToUInt16(Q_Calculation), High_Loss, Low_Loss, Bandwidth_Loss, Bandwidth_Loss_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function defines whether start, stop, center, span, or CW frequency marker position is associated with the defined marker. 
///</summary>
///<param name="Marker_Number"> 
///Valid Range: 1 to 1. 
///Marker__1 = 1, 
///</param>
///<param name="Marker_To"> 
///Valid Range: 0 to 4. 
///Start_Frequency = 0, 
///Center_Frequency = 1, 
///Stop_Frequency = 2, 
///Frequency_Span = 3, 
///CW_Frequency = 4, 
///</param>
public Int32 configureInstrumentFromMarker(Int32 Marker_Number, Int32 Marker_To)
{
	Int32 status = PInvoke.configureInstrumentFromMarker(_handle, Marker_Number, Marker_To);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function manipulates the layout of the display of the network analyzer. 
///</summary>
///<param name="Channel"> 
///Valid Range: 0 to 1.  
///Specifies the channel that this command will effect.  0 - All channels 
///All__Channels = 0, 
///Channel__1 = 1, 
///</param>
///<param name="Data_Drawing"> 
///Data Memory = True; Data = False 
///</param>
///<param name="Wide_Graph"> 
///Combined Top and Bottom = True; Top/Bottom = False 
///</param>
public Int32 configureLayout(Int32 Channel, bool Data_Drawing, bool Wide_Graph)
{
	Int32 status = PInvoke.configureLayout(_handle, Channel, Convert.ToUInt16(Data_Drawing), Convert.ToUInt16(Wide_Graph));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Configures the graph.  The entire screen plotted area can be used for a single graph.  This is the default.  You can also have the graph split by halves.  The lower half is used only for markers.  You can also use the split graph mode without markers. 
///</summary>
///<param name="Graph_Type"> 
///Valid Range: 0 to 2. 
///Full_Size = 0, 
///Split_With_Markers = 1, 
///Split_Without_Markers = 2, 
///</param>
///<param name="Display"> 
///Valid Range: 0 to 1. 
///Top_Only = 0, 
///Bottom_Only = 1, 
///</param>
public Int32 configureChannelGraph(Int32 Graph_Type, Int32 Display)
{
	Int32 status = PInvoke.configureChannelGraph(_handle, Graph_Type, Display);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Selects which, if any, trace math is to be used.  There are 4 choices.  Ignore_Raw implies normalized and filtered.  This is only valid in Reflection or Transmission calibration mode.  Normalized implies filtered and uses the normalized data.  Filtered uses the filtered data. 
///</summary>
///<param name="Math"> 
///Valid Range: 0 to 3. 
///Off = 0, 
///Ignore_Raw = 1, 
///Normalized = 2, 
///Filtered = 3, 
///</param>
public Int32 configureTraceMath(Int32 Math)
{
	Int32 status = PInvoke.configureTraceMath(_handle, Math);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the screen color function of the network analyzer. 
///</summary>
///<param name="Configuration"> 
///Valid Range: 0 to 2. 
///Normal = 0, 
///Custom_By_Item = 1, 
///Custom_Two_Tone = 2, 
///</param>
///<param name="Store_As_Reset"> 
///True = On 
///False = Off 
///</param>
public Int32 configureScreenColor(Int32 Configuration, bool Store_As_Reset)
{
	Int32 status = PInvoke.configureScreenColor(_handle, Configuration, Convert.ToUInt16(Store_As_Reset));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>When the Screen Color is Custom/Item, this function configures the color of the Screen. 
///</summary>
///<param name="Screen_Item"> 
///Valid Range: 2 to 42. 
///Background = 2, 
///Graticule_Area = 9, 
///Graticule_Border = 10, 
///Axis_Labels = 11, 
///Axis_Liness = 12, 
///Active_Channel_Label = 13, 
///Inactive_Channel_Label = 14, 
///Ref_Line_Tee = 15, 
///Warning_Label = 16, 
///Recall_Label = 17, 
///Disk_Active = 18, 
///Disk_Inactive = 19, 
///Cal_in_Process = 21, 
///Menu_Bar_Key_Off = 22, 
///Menu_Bar_Key_On = 23, 
///Status_Line = 24, 
///Active_Entry_Text = 25, 
///Inactive_Entry_Text = 26, 
///Active_Entry_Area = 27, 
///Inactive_Entry_Area = 28, 
///Annotation_Text = 30, 
///Message_Background = 33, 
///Message_Text = 34, 
///Edit_Table_Background = 37, 
///Edit_Table_Text = 38, 
///Softkeys_Background = 41, 
///Softkeys_Text__Normal = 42, 
///</param>
///<param name="Color_Number"> 
///Valid Range: 0 to 49. 
///Black = 0, 
///Blue_Grey = 1, 
///Blue_Green = 2, 
///Olive_Green = 3, 
///Tan = 4, 
///Red_Rust = 5, 
///Purple = 6, 
///Navy = 7, 
///Teal = 8, 
///Green = 9, 
///Gold = 10, 
///Steel_Blue = 11, 
///Blue = 12, 
///Cyan = 13, 
///Yellow = 14, 
///Brown = 15, 
///Orange = 16, 
///Red_Violet = 17, 
///Violet = 18, 
///Slate = 19, 
///Light_Green = 20, 
///Light_Yellow = 21, 
///Pink = 22, 
///Light_Blue = 23, 
///Magenta = 24, 
///Sherbet = 25, 
///Light_Violet = 26, 
///Spring_Green = 27, 
///Light_Cyan = 28, 
///White_-_Grey_20 = 29, 
///Grey_5 = 30, 
///Grey_10 = 31, 
///Grey_15 = 32, 
///Grey_20 = 33, 
///Grey_25 = 34, 
///Grey_30 = 35, 
///Grey_35 = 36, 
///Grey_40 = 37, 
///Grey_45 = 38, 
///Grey_50 = 39, 
///Grey_55 = 40, 
///Grey_60 = 41, 
///Grey_65 = 42, 
///Grey_70 = 43, 
///Grey_75 = 44, 
///Grey_80 = 45, 
///Grey_85 = 46, 
///Grey_90 = 47, 
///Grey_95 = 48, 
///White = 49, 
///</param>
public Int32 configureScreenItemColor(Int32 Screen_Item, Int32 Color_Number)
{
	Int32 status = PInvoke.configureScreenItemColor(_handle, Screen_Item, Color_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the scale to be used for the Polar display format on the display of the network analyzer. 
///</summary>
///<param name="Graph"> 
///Valid Range: 0 to 1. 
///Top_Graph = 0, 
///Bottom_Graph = 1, 
///</param>
///<param name="Resolution"> 
///Valid Range: 1.0E-6 to 1000. 
///</param>
///<param name="Reference_Value"> 
///Valid Range: -1000 to 1000. 
///</param>
///<param name="Offset"> 
///Valid Range: -1000 to 1000. 
///</param>
///<param name="Polar_Chart_Mode"> 
///Valid Range: 0 to 1. 
///Magnitude = 0, 
///dB_Magnitude = 1, 
///</param>
///<param name="Start_Angle"> 
///Valid Range: 0 to 360. 
///</param>
///<param name="Stop_Angle"> 
///Valid Range: 0 to 360. 
///</param>
public Int32 configurePolarChartScale(Int32 Graph, Double Resolution, Int32 Reference_Value, Double Offset, Int32 Polar_Chart_Mode, Double Start_Angle, Double Stop_Angle)
{
	Int32 status = PInvoke.configurePolarChartScale(_handle, Graph, Resolution, Reference_Value, Offset, Polar_Chart_Mode, Start_Angle, Stop_Angle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the scale to be used for the Smith display format on the display of the network analyzer. 
///</summary>
///<param name="Chart_Type"> 
///Valid Range: 0 to 2. 
///Impedance = 0, 
///Admittance = 1, 
///Complex_Impedance__Z_=_R+jX = 2, 
///</param>
///<param name="Scale"> 
///Valid Range: 1.0E-6 to 1000. 
///</param>
public Int32 configureSmithChartScale(Int32 Chart_Type, Double Scale)
{
	Int32 status = PInvoke.configureSmithChartScale(_handle, Chart_Type, Scale);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the reference plane and delay of the network analyzer. 
///</summary>
///<param name="Automatic_Reference_Delay_Calc"> 
///True = On 
///False = Off 
///</param>
///<param name="Reference_Delay_Mode"> 
///Valid Range: 0 to 1. 
///Equal__to__Estimated__Distance = 0, 
///User__Defined__Reference__Delay = 1, 
///</param>
///<param name="Reference_Delay_Value"> 
///Valid Range: -1Q306 to 1Q306. 
///</param>
///<param name="Dielectric"> 
///Valid Range: 1 to 5. 
///Air = 1, 
///Teflon = 2, 
///Polyethelene = 3, 
///Polystyrene = 4, 
///User__Dielectric = 5, 
///</param>
///<param name="User_Dielectric_Value"> 
///Valid Range: 1 to 100. 
///</param>
public Int32 configureReferencePlane(bool Automatic_Reference_Delay_Calc, Int32 Reference_Delay_Mode, Double Reference_Delay_Value, Int32 Dielectric, Double User_Dielectric_Value)
{
	Int32 status = PInvoke.configureReferencePlane(_handle, Convert.ToUInt16(Automatic_Reference_Delay_Calc), Reference_Delay_Mode, Reference_Delay_Value, Dielectric, User_Dielectric_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures a simple constant magnitude and phase offset to be used in formatting the measurements.  It is added after any application of electrical delay. 
///</summary>
///<param name="Magnitude"> 
///Dimensionless Valid Range 
///</param>
///<param name="Phase"> 
///Dimensionless Valid Range 
///</param>
public Int32 configureConstantOffset(Double Magnitude, Double Phase)
{
	Int32 status = PInvoke.configureConstantOffset(_handle, Magnitude, Phase);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function allows a constant phase offset to be specified for formatting the measurements. 
///</summary>
///<param name="Phase_Offset"> 
///Dimensionless Valid Range 
///</param>
public Int32 configurePhaseOffset(Double Phase_Offset)
{
	Int32 status = PInvoke.configurePhaseOffset(_handle, Phase_Offset);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures a specified time delay that is used in the RF signal phase and is subtracted from the applied electrical delay for proper deviation from linear phase display formatting on the network analyzer. 
///</summary>
///<param name="Aperture_Delay"> 
///Dimensionless Valid Range 
///</param>
public Int32 configuresApertureDelay(Double Aperture_Delay)
{
	Int32 status = PInvoke.configuresApertureDelay(_handle, Aperture_Delay);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer hard copy functions. 
///</summary>
///<param name="Bitmap_Type"> 
///Valid Range: 0 to 2. 
///Color = 0, 
///Monochrome = 1, 
///Greyscale = 2, 
///</param>
///<param name="Date_and_Time"> 
///True = On 
///False = Off 
///</param>
///<param name="Tabular_Data_Headers"> 
///True = On 
///False = Off 
///</param>
///<param name="Orientation"> 
///Valid Range: 0 to 1. 
///Portrait = 0, 
///Landscape = 1, 
///</param>
///<param name="DUT_Model"> 
///Valid Range: DUT_Model_(max length equals 80 characters) 
///</param>
///<param name="Operator_Name"> 
///Valid Range: Operator_Name_(max length equals 80 characters) 
///</param>
///<param name="Operator_Comment"> 
///Valid Range: Operator_Comment_(max length equals 80 characters) 
///</param>
///<param name="Display_Logo"> 
///Valid Range: 0 to 3. 
///Off = 0, 
///Company_Name = 1, 
///Company_Name_&_Logo = 2, 
///Company_Logo_Only = 3, 
///</param>
///<param name="Pen_Speed_Percentage"> 
///Valid Range: 0 to 100. 
///</param>
///<param name="Tabular_Printouts_Skip"> 
///Valid Range: 1 to 10. 
///</param>
public Int32 configureHardCopy(Int32 Bitmap_Type, bool Date_and_Time, bool Tabular_Data_Headers, Int32 Orientation, string DUT_Model, string Operator_Name, string Operator_Comment, Int32 Display_Logo, Int32 Pen_Speed_Percentage, Int32 Tabular_Printouts_Skip)
{
	Int32 status = PInvoke.configureHardCopy(_handle, Bitmap_Type, Convert.ToUInt16(Date_and_Time), Convert.ToUInt16(Tabular_Data_Headers), Orientation, DUT_Model, Operator_Name, Operator_Comment, Display_Logo, Pen_Speed_Percentage, Tabular_Printouts_Skip);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer hard copy pen color. 
///</summary>
///<param name="Screen_Item"> 
///Valid Range: 2 to 42. 
///Background = 2, 
///Graticule_Area = 9, 
///Graticule_Border = 10, 
///Axis_Labels = 11, 
///Axis_Liness = 12, 
///Active_Channel_Label = 13, 
///Inactive_Channel_Label = 14, 
///Ref_Line_Tee = 15, 
///Warning_Label = 16, 
///Recall_Label = 17, 
///Disk_Active = 18, 
///Disk_Inactive = 19, 
///Cal_in_Process = 21, 
///Menu_Bar_Key_Off = 22, 
///Menu_Bar_Key_On = 23, 
///Status_Line = 24, 
///Active_Entry_Text = 25, 
///Inactive_Entry_Text = 26, 
///Active_Entry_Area = 27, 
///Inactive_Entry_Area = 28, 
///Annotation_Text = 30, 
///Message_Background = 33, 
///Message_Text = 34, 
///Edit_Table_Background = 37, 
///Edit_Table_Text = 38, 
///Softkeys_Background = 41, 
///Softkeys_Text__Normal = 42, 
///</param>
///<param name="Pen_Number"> 
///Valid Range: 1 to 8. 
///Pen_Number_1 = 1, 
///Pen_Number_2 = 2, 
///Pen_Number_3 = 3, 
///Pen_Number_4 = 4, 
///Pen_Number_5 = 5, 
///Pen_Number_6 = 6, 
///Pen_Number_7 = 7, 
///Pen_Number_8 = 8, 
///</param>
public Int32 configurePenColor(Int32 Screen_Item, Int32 Pen_Number)
{
	Int32 status = PInvoke.configurePenColor(_handle, Screen_Item, Pen_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the plot size for the hard copy functions of the network analyzer. 
///</summary>
///<param name="Plot_Size"> 
///Valid Range: 0 to 1. 
///Quarter_Size = 0, 
///Full_Size = 1, 
///</param>
public Int32 configurePlotSize(Int32 Plot_Size)
{
	Int32 status = PInvoke.configurePlotSize(_handle, Plot_Size);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the GPIB addressing of the network analyzer. 
///</summary>
///<param name="Device"> 
///Valid Range: 0 to 2. 
///Network_Analyzer = 0, 
///Plotter = 1, 
///Printer = 2, 
///</param>
///<param name="GPIB_Address"> 
///Valid Range: 0 to 30. 
///</param>
public Int32 configureGPIBAddressing(Int32 Device, Int32 GPIB_Address)
{
	Int32 status = PInvoke.configureGPIBAddressing(_handle, Device, GPIB_Address);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function controls saving of incoming GPIB data in the History submenu of the Control menu. 
///</summary>
///<param name="GPIB_History_Saving"> 
///True = On 
///False = Off 
///</param>
public Int32 configureGPIBHistorySavingEnabled(bool GPIB_History_Saving)
{
	Int32 status = PInvoke.configureGPIBHistorySavingEnabled(_handle, Convert.ToUInt16(GPIB_History_Saving));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the the network analyzer as either a DHCP client or assigns it a static TCP/IP configuration. 
///</summary>
///<param name="Network_Parameter"> 
///Valid Range: 0 to 6. 
///IP_Address = 0, 
///Subnet_Mask = 1, 
///DNS_Server_Address = 2, 
///Default_Gateway = 3, 
///WINS_Server_Address = 4, 
///Domain_Name = 5, 
///Host_Name = 6, 
///</param>
///<param name="IP_Address"> 
///Valid Range: Value in the form of #.#.#.# where # is a byte represented by a decimal number from 0 to 255 (max length 99). 
///</param>
public Int32 configureNetworkParameters(Int32 Network_Parameter, string IP_Address)
{
	Int32 status = PInvoke.configureNetworkParameters(_handle, Network_Parameter, IP_Address);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures which controllers are allowed to control the host hardware configuration.  This describes what connections are possible between specific models of sweep oscillators and millimeter-wave extensions. 
///</summary>
///<param name="External_Source"> 
///Valid Range: 0 to 8. 
///None = 0, 
///No__Preference = 1, 
///Limited__Jittering__Version = 2, 
///Many__Settings__Version = 3, 
///No__Pulse__Output__Version = 4, 
///Unlimited__Non-Jittering__Version = 5, 
///Pulse__Output__Version = 6, 
///Many__Pulse__Settings__Version = 7, 
///Arbitrary__Pulse__Settings__Version = 8, 
///</param>
///<param name="Source_Mode"> 
///Valid Range: 0 to 3. 
///Alternative = 0, 
///Half__Multiplication = 1, 
///Full__Multiplication = 2, 
///Sweeper = 3, 
///</param>
///<param name="GPIB_Control"> 
///True = On 
///False = Off 
///</param>
///<param name="RF"> 
///Valid Range: True/False. 
///</param>
public Int32 configureExternalSource(Int32 External_Source, Int32 Source_Mode, bool GPIB_Control, bool RF)
{
	Int32 status = PInvoke.configureExternalSource(_handle, External_Source, Source_Mode, Convert.ToUInt16(GPIB_Control), Convert.ToUInt16(RF));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the S-parameter to be measured and displayed on the selected channel of the network analyzer. 
///</summary>
///<param name="S_Parameter"> 
///Valid Range: 0 to 15. 
///S11 = 0, 
///S21 = 1, 
///S12 = 2, 
///S22 = 3, 
///A = 4, 
///B = 5, 
///R1 = 6, 
///R2 = 7, 
///R3 = 8, 
///R4 = 9, 
///R5 = 10, 
///R6 = 11, 
///S13 = 12, 
///S23 = 13, 
///S31 = 14, 
///S32 = 15, 
///</param>
public Int32 measureSParameter(Int32 S_Parameter)
{
	Int32 status = PInvoke.measureSParameter(_handle, S_Parameter);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects the User_Parameter to be measured and displayed on the selected channel of the network analyzer. 
///</summary>
///<param name="User_Parameter"> 
///Valid Range: 0 to 11. 
///R1 = 0, 
///R2 = 1, 
///R3 = 2, 
///R4 = 3, 
///R5 = 4, 
///R6 = 5, 
///R7 = 6, 
///R8 = 7, 
///R9 = 8, 
///R10 = 9, 
///R11 = 10, 
///R12 = 11, 
///</param>
public Int32 measureUserParameter(Int32 User_Parameter)
{
	Int32 status = PInvoke.measureUserParameter(_handle, User_Parameter);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function queries the averaged sweep data count for the selected network analyzer channel. 
///</summary>
///<param name="Average_Sweep_Count"> 
///The count returned by the network analyzer. 
///</param>
public Int32 queryAverageSweepCount(out Int32 Average_Sweep_Count)
{
	Int32 status = PInvoke.queryAverageSweepCount(_handle, out Average_Sweep_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function resets the sweep and data averaging on the selected channel of the network analyzer. 
///</summary>
public Int32 resetAveraging()
{
	Int32 status = PInvoke.resetAveraging(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>When a gain compression test cannot find the Pin compression point, this command lets you expand the marker range. 
///</summary>
public Int32 restoreOriginalMarkerRange()
{
	Int32 status = PInvoke.restoreOriginalMarkerRange(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function begins the gain compression test on the selected channel of the network analyzer. 
///</summary>
///<param name="Test_Type"> 
///Valid Range: 1 to 2. 
///Automatic = 1, 
///User = 2, 
///</param>
public Int32 beginGainCompression(Int32 Test_Type)
{
	Int32 status = PInvoke.beginGainCompression(_handle, Test_Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function resets the gain compression on the selected channel of the network analyzer. 
///</summary>
public Int32 resetGainCompression()
{
	Int32 status = PInvoke.resetGainCompression(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures whether the network analyzer performs linearity correction during a power sweep. 
///</summary>
public Int32 powerSweepLinerityCalibration()
{
	Int32 status = PInvoke.powerSweepLinerityCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function performs a calibration of the spectrum receiver path between the R and B samplers over the IF range of the network analyzer. 
///</summary>
public Int32 receiverCalibration()
{
	Int32 status = PInvoke.receiverCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This command causes the network analyzer to normalize S21 or S12 a second time and update the calibration of both S21 and S12. 
///</summary>
public Int32 normalizeS21()
{
	Int32 status = PInvoke.normalizeS21(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function undoes the effect of the auto port 1/port 2 switch. 
///</summary>
public Int32 exitUndoGainCompression()
{
	Int32 status = PInvoke.exitUndoGainCompression(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Toggles embedding on the specified port (on or off). 
///</summary>
///<param name="Port"> 
///Valid Range: ZL_Port: 1 to 2; ZS_Port: 3 to 4 
///ZL_Port_1 = 1, 
///ZL_Port_2 = 2, 
///ZS_Port_1 = 3, 
///ZS_Port_2 = 4, 
///</param>
public Int32 applyEmbedding(Int32 Port)
{
	Int32 status = PInvoke.applyEmbedding(_handle, Port);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function clears the millimeter wave band. 
///</summary>
public Int32 clearMillimeterWaveBand()
{
	Int32 status = PInvoke.clearMillimeterWaveBand(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function clears the multiple source band. 
///</summary>
public Int32 clearMultipleSourceBand()
{
	Int32 status = PInvoke.clearMultipleSourceBand(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function starts collecting up to 2000000 points of data for the selected channel of the network analyzer.  
///Note: The driver has an internal buffer that can hold 2,000,000 doubles.  You can observe up to 2,000,000 points into this buffer.  Once you have finished observing the data, you issue a readInternalBufferData() to read the data back to your program.  IMPORTANT: since the driver only has a 2,000,000 point buffer, you must use the readInternalBufferData() command to read the data back before starting to collect another 2,000,000 points. 
///</summary>
///<param name="Data_Type"> 
///Valid Range: 0 to 5. 
///Error_Corrected = 0, 
///Raw_Formatted = 1, 
///Memory_Data = 2, 
///Raw_Unformatted = 3, 
///Linearity_Sweep_Corrected_Data = 4, 
///Peak_Hold_Mode_Data_-_Millimeter_and_RF_LO_Measurements = 5, 
///</param>
public Int32 startCollectingData(Int32 Data_Type)
{
	// The driver buffer holds 2,000,000 doubles. Collected data must be read with
	// readInternalBufferData before the next collection starts, or the new data has no room.
	Int32 status = PInvoke.startCollectingData(_handle, Data_Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function stops collecting measurement data of the selected channel of the network analyzer while preserving the data. 
///</summary>
public Int32 holdCollecting()
{
	Int32 status = PInvoke.holdCollecting(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function resumes collecting measurement data on the selected channel of the network analyzer. 
///</summary>
public Int32 continueCollecting()
{
	Int32 status = PInvoke.continueCollecting(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function stops collecting measurement data on the selected channel of the network analyzer. 
///</summary>
public Int32 stopCollecting()
{
	Int32 status = PInvoke.stopCollecting(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function adds a delimiter into the return buffer to distinguish between different sweep segments. 
///</summary>
///<param name="Delimiter_Value"> 
///This is the value that is put into the buffer.  It can be any double value you like.  It does not have to be within the range of frequencies specified to the instrument, since it will be capture when collecting SCALAR values and interpreted as such.  You should chose a double value that would not be expected when sweeping through your actual data. 
///</param>
public Int32 putDelimiterIntoBuffer(Double Delimiter_Value)
{
	// The delimiter is stored among the data values, so it should be a number that never appears
	// in real measurements.
	Int32 status = PInvoke.putDelimiterIntoBuffer(_handle, Delimiter_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the number of points of data that have been collected by the network analyzer and are available to read back. 
///</summary>
///<param name="Points"> 
///Dimensionless Valid Range 
///</param>
///<param name="Point_Count"> 
///The count returned by the network analyzer. 
///</param>
public Int32 queryCollectingPoints(Int32 Points, out Int32 Point_Count)
{
	// Point_Count is written by the driver. Points is passed through as given.
	Int32 status = PInvoke.queryCollectingPoints(_handle, Points, out Point_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to begin taking error correction measurements for an error correction process. 
///</summary>
public Int32 beginCalibration()
{
	// Starts a calibration sequence. Each step is taken with takeCalibrationData and
	// nextCalibrationStep, and the sequence ends with keepCalibrationData or abortCalibration.
	Int32 status = PInvoke.beginCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to start taking measurements for the error correction step on the specified port. 
///</summary>
///<param name="Port"> 
///Valid Range: 1 to 1. 
///Port__1 = 1, 
///Port_2 = 2, 
///</param>
///<param name="Timeout"> 
///Dimensionless Valid Range 
///</param>
public Int32 takeCalibrationData(Int32 Port, Int32 Timeout)
{
	Int32 status = PInvoke.takeCalibrationData(_handle, Port, Timeout);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function tells the network analyzer to move on to the next error correction measurement step. 
///</summary>
public Int32 nextCalibrationStep()
{
	Int32 status = PInvoke.nextCalibrationStep(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to finish the error correction procedures and save the data. 
///</summary>
public Int32 keepCalibrationData()
{
	// Ends the sequence started by beginCalibration and saves the result.
	Int32 status = PInvoke.keepCalibrationData(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to stop an error correction measurement during any step. 
///</summary>
public Int32 abortCalibration()
{
	// Ends the sequence started by beginCalibration without saving it.
	Int32 status = PInvoke.abortCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to perform the previous error correction measurement procedures performed. 
///</summary>
public Int32 repeatPreviousCalibration()
{
	Int32 status = PInvoke.repeatPreviousCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>When Calibration_Method=Power_Meter, this function causes the network analyzer to perform a flat test port calibration on the selected network analyzer channel. 
///</summary>
public Int32 beginFlatTestPortCalibration()
{
	Int32 status = PInvoke.beginFlatTestPortCalibration(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the number of Error Terms that are used by the network analyzer on the selected channel during calibration. 
///</summary>
///<param name="Number_of_Cal_Terms"> 
///The count returned by the network analyzer 
///</param>
public Int32 queryNumberOfCalTerms(out Int32 Number_of_Cal_Terms)
{
	Int32 status = PInvoke.queryNumberOfCalTerms(_handle, out Number_of_Cal_Terms);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the number of points that the network analyzer uses to retain error terms during an calibration. 
///</summary>
///<param name="Number_of_Points"> 
///The count returned by the network analyzer 
///</param>
public Int32 queryNumberOfCalPoints(out Int32 Number_of_Points)
{
	Int32 status = PInvoke.queryNumberOfCalPoints(_handle, out Number_of_Points);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to start Auto Calibrating by performing the first calibration measurement procedures for the selected channel. 
///</summary>
///<param name="Start"> 
///Valid Range: -2147483648 to 2147483647. 
///</param>
public Int32 startAutoCal(Int32 Start)
{
	Int32 status = PInvoke.startAutoCal(_handle, Start);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function directs the network analyzer to perform the next sequential calibration measurements on the selected channel. 
///</summary>
///<param name="Timeout"> 
///Valid Range: 0 to 2147483.647. 
///</param>
public Int32 takeAutoCalData(Int32 Timeout)
{
	Int32 status = PInvoke.takeAutoCalData(_handle, Timeout);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This command saves the AutoCal characterization data to the internal boxes and the firmware. 
///</summary>
///<param name="Destination"> 
///Valid Range: 0 to 3. 
///Both = 0, 
///Internal_Box = 1, 
///Internal_Firmware = 2, 
///N_A_(AWE) = 3, 
///</param>
public Int32 saveAutoCalCharacterizationData(Int32 Destination)
{
	Int32 status = PInvoke.saveAutoCalCharacterizationData(_handle, Destination);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function causes the network analyzer to compute the best possible approximation of the opposite thru path in the calibration and transfer that knowledge to the last thru path established. 
///</summary>
public Int32 updateLastAutoCalThru()
{
	Int32 status = PInvoke.updateLastAutoCalThru(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the serial number and type of each AutoCal box currently connected. 
///</summary>
///<param name="Serial_Number_Array_Size">Dimensionless Context-Dependent Valid Range</param>
///<param name="Serial_Number"> 
///Size of the buffer where the Serial Number data string will be written. 
///Valid Range: 1000 = Conservative value for minimum required buffer size STRING (OPTIONAL in QS Compliant.  BUFFER is required in QS.)  Serial_Number_Array_Size (size of the buffer the data is passed into - should be as large as possible) 
///</param>
///<param name="Type_Array_Size">Dimensionless Context-Dependent Valid Range</param>
///<param name="Type"> 
///Size of the buffer where the Type data string will be written. 
///Valid Range: 1000 = Conservative value for minimum required buffer size  STRING (OPTIONAL in QS Compliant.  BUFFER is required in QS.)  Type_Array_Size (size of the buffer the data is passed into - should be as large as possible) 
///</param>
public Int32 queryAutoCalBoxInfo(Int32 Serial_Number_Array_Size, StringBuilder Serial_Number, Int32 Type_Array_Size, StringBuilder Type)
{
	// Each StringBuilder's capacity must cover its paired size, because the driver writes into
	// both buffers.
	Int32 status = PInvoke.queryAutoCalBoxInfo(_handle, Serial_Number_Array_Size, Serial_Number, Type_Array_Size, Type);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function restarts the sweeping function of the network analyzer after it has been suspended. 
///</summary>
public Int32 startSweep()
{
	Int32 status = PInvoke.startSweep(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function stops the sweeping function of the network analyzer. 
///</summary>
public Int32 holdSweep()
{
	Int32 status = PInvoke.holdSweep(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function resumes a suspended (held) network analyzer sweep, causing the sweep to resume at the point it was held, and the data trace to become valid once the sweep is complete. 
///</summary>
public Int32 continueSweep()
{
	Int32 status = PInvoke.continueSweep(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function does not clear the segment tables. It removes the limits from the segment tables. 
///</summary>
///<param name="Segment"> 
///Valid Range: 0 to 5. 
///Default = 0, 
///Segment_1 = 1, 
///Segment_2 = 2, 
///Segment_3 = 3, 
///Segment_4 = 4, 
///Segment_5 = 5, 
///</param>
public Int32 clearSegmentLimit(Int32 Segment)
{
	Int32 status = PInvoke.clearSegmentLimit(_handle, Segment);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function sets the marker on the trace, with the function specified, to the indicated position. The markers then return the horizontal and vertical values of that point. If the peak excursion marker function is specified, the function returns only the horizontal position of the peaks and valleys within the area defined by the peak excursion and threshold. 
///</summary>
///<param name="Marker"> 
///Valid Range: 1 to 1. 
///Marker__1 = 1, 
///</param>
///<param name="Function"> 
///Valid Range: 0 to 18. 
///Minimum = 0, 
///Maximum = 1, 
///Target = 2, 
///Bandwidth__-3_dB_or_Band_Edge_for_Notch = 3, 
///Negative_22_dB_Bandwidth = 4, 
///Positive_-22_dB_Bandwidth = 5, 
///Bandwidth_Search__amplitude_level2 = 6, 
///Positive_Peak_Excursion = 7, 
///Negative__Peak_Excursion = 8, 
///Bandwidth_Search__amplitude_level3 = 9, 
///Bandwidth_Search__amplitude_level4 = 10, 
///Range_Maximum_Plus = 11, 
///Range_Minimum_Plus = 12, 
///Range_Maximum_Delta = 13, 
///Range_Minimum_Delta = 14, 
///Range_Maximum_Percentage = 15, 
///Range_Minimum_Percentage = 16, 
///Limit_Line_Maximum = 17, 
///Limit_Line_Minimum = 18, 
///</param>
///<param name="X_Value"> 
///Dimensionless Valid Range 
///</param>
///<param name="Y_Value"> 
///Dimensionless Valid Range 
///</param>
public Int32 markerSearch(Int32 Marker, Int32 Function, out Double X_Value, out Double Y_Value)
{
	// The out values hold the marker position found by the search. They come from the driver only
	// when the call succeeds; a failed call throws instead.
	Int32 status = PInvoke.markerSearch(_handle, Marker, Function, out X_Value, out Y_Value);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function automatically changes the scaling of each channel of the network analyzer to best fit their responses. 
///</summary>
public Int32 autoscaleActiveChannelDisplay()
{
	Int32 status = PInvoke.autoscaleActiveChannelDisplay(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function sends a trace to the instrument's memory. 
///</summary>
public Int32 storeTraceMem()
{
	Int32 status = PInvoke.storeTraceMem(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Discards any previously stored colors and pen numbers and returns to the default color scheme. 
///</summary>
public Int32 resetColorsToDefault()
{
	Int32 status = PInvoke.resetColorsToDefault(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function selects a device as the default storage device for the network analyzer. 
///</summary>
///<param name="Default_Drive"> 
///Valid Range: 0 to 3. 
///Hard_Disk = 0, 
///Floppy_Disk = 1, 
///Flash_Memory = 2, 
///Other = 3, 
///</param>
public Int32 selectDefaultDrive(Int32 Default_Drive)
{
	Int32 status = PInvoke.selectDefaultDrive(_handle, Default_Drive);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function performs file management functions for the network analyzer. This function renames, creates, deletes files and/or directories. 
///</summary>
///<param name="Operation"> 
///Valid Range: 0 to 4. 
///New_Directory = 0, 
///Delete_Directory = 1, 
///Rename = 2, 
///Change_Directory = 3, 
///Delete_File = 4, 
///</param>
///<param name="Source"> 
///Valid Range: 1 to 255 
///</param>
///<param name="Destination"> 
///Valid Range: 1 to 255 
///</param>
public Int32 fileManager(Int32 Operation, string Source, string Destination)
{
	Int32 status = PInvoke.fileManager(_handle, Operation, Source, Destination);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function stores the current instrument state or data in an instrument state file on any available drive. The default extension for data-only instrument state files is .csv. 
///</summary>
///<param name="Destination"> 
///Valid Range: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
public Int32 store(string Destination)
{
	Int32 status = PInvoke.store(_handle, Destination);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function recalls the instrument state or data from an instrument state file on any available drive. The default extension for data-only instrument state files is .csv . 
///</summary>
public Int32 recall(string Source)
{
	Int32 status = PInvoke.recall(_handle, Source);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function stores the current instrument state of the network analyzer to the specified setup memory location. 
///</summary>
///<param name="Setup_Number"> 
///Valid Range: 1 to 100. 
///</param>
public Int32 storeFrontPanelSetup(Int32 Setup_Number)
{
	Int32 status = PInvoke.storeFrontPanelSetup(_handle, Setup_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function recalls the instrument state in the specified setup memory location of the network analyzer. 
///</summary>
///<param name="Setup_Number"> 
///Valid Range: 1 to 100. 
///</param>
public Int32 recallFrontPanelSetup(Int32 Setup_Number)
{
	Int32 status = PInvoke.recallFrontPanelSetup(_handle, Setup_Number);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function loads two adapter removal files from any available drive. 
///</summary>
///<param name="XX_File"> 
///Valid Range: File_name_(max length equals 80 characters) 
///</param>
///<param name="YY_File"> 
///Valid Range: File_name_(max length equals 80 characters) 
///</param>
public Int32 loadAdapterRemoval(string XX_File, string YY_File)
{
	Int32 status = PInvoke.loadAdapterRemoval(_handle, XX_File, YY_File);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function loads calibration kit files from a floppy disk into the internal memory of the network analyzer. 
///</summary>
public Int32 loadCalibrationKitFromFloppy()
{
	Int32 status = PInvoke.loadCalibrationKitFromFloppy(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function specifies a filename for the gain compression calibration file saved to disk. 
///</summary>
///<param name="Gain_Compression_File"> 
///Valid Range: Disk:_\subdirectory\Filename.Extension_({[a-z][0-9][-][_][space]}32) 
///</param>
public Int32 saveGainCompression(string Gain_Compression_File)
{
	Int32 status = PInvoke.saveGainCompression(_handle, Gain_Compression_File);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the directory information of the network analyzer. 
///</summary>
///<param name="Directory"> 
///Valid Range: Directory_Path:_Disk:_\subdirectory\, 255 char.max 
///</param>
///<param name="Buffer_Size"> 
///The size of the Output buffer that will be returned by the instrument. 
///</param>
///<param name="Output"> 
///The directory listing output string. 
///</param>
public Int32 queryDirectoryContents(string Directory, Int32 Buffer_Size, StringBuilder Output)
{
	Int32 status = PInvoke.queryDirectoryContents(_handle, Directory, Buffer_Size, Output);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function prints the directory information of the network analyzer to an internal printer. 
///</summary>
///<param name="Drive"> 
///Valid Range: 0 to 1. 
///Hard_Drive = 0, 
///Floppy_Drive = 1, 
///</param>
public Int32 printDirectoryContents(Int32 Drive)
{
	Int32 status = PInvoke.printDirectoryContents(_handle, Drive);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the specified file from the network analyzer to the PC and saves it to a designated file.  (PC > PNA) 
///The default extension for the network analyzer is .s2p. 
///</summary>
///<param name="Source"> 
///This is the name of the *.s2p file stored on the network analyzer:  Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Destination"> 
///This is the name of the *.s2p file stored on the controller: Drive:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
public Int32 readToFileFromInstrument(string Source, string Destination)
{
	Int32 status = PInvoke.readToFileFromInstrument(_handle, Source, Destination);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes the specified file from the PC to the network analyzer. (PC > PNA) 
///The default extension for the network analyzer is .s2p 
///The default extension for the controller (PC) is .s2p. 
///</summary>
///<param name="Source"> 
///This is the name of the *.s2p file stored on the controller: Drive:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
///<param name="Destination"> 
///This is the name of the *.s2p file stored on the network analyzer: Disk:_\subdirectory\filename.extension_with_a_max_length_of_255 
///</param>
public Int32 writeFromFileToInstrument(string Source, string Destination)
{
	Int32 status = PInvoke.writeFromFileToInstrument(_handle, Source, Destination);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer to print a specified graphic to the printer. 
///</summary>
///<param name="Printed_Graphic"> 
///Valid Range: 0 to 2. 
///Screen = 0, 
///Graticule = 1, 
///Data_Table = 2, 
///</param>
public Int32 print(Int32 Printed_Graphic)
{
	Int32 status = PInvoke.print(_handle, Printed_Graphic);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function configures the network analyzer to plot the specified graphic to  the plotter or to a printer. 
///</summary>
///<param name="Plotted_Graphic"> 
///Valid Range: 0 to 2. 
///Screen = 0, 
///Graticule = 1, 
///Data_Table = 2, 
///</param>
public Int32 plot(Int32 Plotted_Graphic)
{
	Int32 status = PInvoke.plot(_handle, Plotted_Graphic);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This functions stops plotting (or printing) and clears the plotter (or printer) memory. 
///</summary>
///<param name="Send_Form_Feed"> 
///Valid Range: 0 to 2. 
///Linefeed = 0, 
///Formfeed = 1, 
///No_Linefeed_or_Formfeed = 2, 
///</param>
public Int32 stopPrintPlot(bool Send_Form_Feed)
{
	// A bool can only send 1 or 0 here, so of the listed choices only Linefeed and Formfeed can be
	// requested through this wrapper.
	Int32 status = PInvoke.stopPrintPlot(_handle, Convert.ToUInt16(Send_Form_Feed));
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the stimulus data, modified by division, format option, limits (displayed or not displayed), but not regenerated by the network analyzer, into the driver memory or an output array. 
///The following section provides information about the proper use of some arguments of this function: 
///  The "Array_Size" parameter is used for the size of the "Data" array. 
///Type of untransformed stimulus data returned: 
///  Real - Travelling, UnRenormalized, and Power waves, and Frequency in Hertz. 
///  dB - The SMatrix and Reciprocal_SMatrix will be returned in dB. 
///  Degrees - All phase data will be returned in degrees. 
///</summary>
///<param name="Corrected_Data"> 
///Valid Range: True or False   
///True - Return error corrected data if error correction is enabled 
///False Return the measured data, not error corrected, available from the selected channel. 
///</param>
///<param name="S_Parameter"> 
///Valid Range: 0 to 15. 
///S11 = 0, 
///S21 = 1, 
///S12 = 2, 
///S22 = 3, 
///A = 4, 
///B = 5, 
///R1 = 6, 
///R2 = 7, 
///R3 = 8, 
///R4 = 9, 
///R5 = 10, 
///R6 = 11, 
///S13 = 12, 
///S23 = 13, 
///S31 = 14, 
///S32 = 15, 
///</param>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readSParameterData(Int32 Corrected_Data, Int32 S_Parameter, Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	// Corrected_Data is an integer flag here: 0 selects raw data and any other value selects
	// corrected data. Data must hold at least Array_Size elements for the driver to fill.
	Int32 status = PInvoke.readSParameterData(_handle, Corrected_Data, S_Parameter, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the Trace data of the selected network analyzer channel into itsQuadruple, Double, Single, and Integer values in driver memory or an output array. 
///</summary>
///<param name="Channel"> 
///Dimensionless Valid Range 
///</param>
///<param name="Corrected_Data"> 
///Valid Range: TRUE or FALSE   TRUE - Return error corrected data if error correction is enabled FALSE Return the measured data, not error corrected, available from the selected channel. 
///</param>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readChannelData(Int32 Channel, Int32 Corrected_Data, Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	// Same buffer rule as readSParameterData: Data.Length must be at least Array_Size, and
	// Read_Count gives how many values were filled.
	Int32 status = PInvoke.readChannelData(_handle, Channel, Corrected_Data, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes new data into the memory (M) trace of the selected network analyzer channel. 
///</summary>
///<param name="Corrected_Data"> 
///True (non-zero value) - write new data to the selected channel's normalized (that is, corrected) trace. 
///False (zero value) - write new data to the selected channel's formatted trace. 
///</param>
///<param name="Array_Size">Size of the Array_Size to be passed into the instrument.</param>
///<param name="Data"> 
///This is the array of data to write to the instrument. 
///</param>
public Int32 writeChannelData(Int32 Corrected_Data, Int32 Array_Size, Double[] Data)
{
	// Data is sent only; Array_Size elements are read from it.
	Int32 status = PInvoke.writeChannelData(_handle, Corrected_Data, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the power sweep linearity calibration coefficients of the currently selected source port on the selected network analyzer channel. 
///</summary>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readFlatPowerCoefficients(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readFlatPowerCoefficients(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Replaces the power sweep linearity calibration coefficients for the currently selected source port. 
///</summary>
///<param name="Array_Size">The number of data in the Data array.  Data in Data array is in pairs (a real and an imaginary double) for each point</param>
///<param name="Data"> 
///An array containing the new calibration coefficients 
///</param>
public Int32 writeFlatPowerCoefficients(Int32 Array_Size, Double[] Data)
{
	// Values come in real and imaginary pairs, so Array_Size is twice the number of points.
	// Example: 101 points means 202.
	Int32 status = PInvoke.writeFlatPowerCoefficients(_handle, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the frequency of each data point on the selected channel of the network analyzer. 
///</summary>
///<param name="Array_Size"> 
///The size of the array that receives the data 
///Valid Range: Zero (0) is used to dynamically size the array 
///</param>
///<param name="Data"> 
///An array containing the returned data 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readFrequencyValues(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	// Array_Size 0 lets the driver size the result, but the managed array still has to exist with
	// enough room for what comes back.
	Int32 status = PInvoke.readFrequencyValues(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns normalization mixer data from the selected channel of the network analyzer. 
///</summary>
///<param name="Stored_Data"> 
///Valid Range: 0 to 3. 
///S11_Receiver_Values = 0, 
///S21_Receiver_Values = 1, 
///S12_Receiver_Values = 2, 
///S22_Receiver_Values = 3, 
///</param>
///<param name="Array_Size">Size of the string tat is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readNormalizationData(Int32 Stored_Data, Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readNormalizationData(_handle, Stored_Data, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes new normalization mixer data to the network analyzer. 
///</summary>
///<param name="Stored_Data"> 
///Valid Range: 0 to 3. 
///S11_Receiver_Values = 0, 
///S21_Receiver_Values = 1, 
///S12_Receiver_Values = 2, 
///S22_Receiver_Values = 3, 
///</param>
///<param name="Array_Size">Size of the string that is passed to the instrument.</param>
///<param name="Data"> 
///The normalization data, passed to the network analyzer.  This string contains 6 real values (little-endian) per each frequency 
///</param>
public Int32 writeNormalizationData(Int32 Stored_Data, Int32 Array_Size, string Data)
{
	// The string carries 6 values per frequency. Example: 100 frequencies means 600 values encoded
	// into Data, and Array_Size is its length.
	Int32 status = PInvoke.writeNormalizationData(_handle, Stored_Data, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the model number, type, and present state of the external source(s) of the network analyzer. 
///</summary>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This string contains the requested information. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readFrontPanelCalData(Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readFrontPanelCalData(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function sets the model number, type, and present state of the external source(s) of the network analyzer. 
///</summary>
///<param name="Array_Size">Size of the string that is passed to the instrument.</param>
///<param name="Data"> 
///The front panel data string, passed to the network analyzer. 
///</param>
public Int32 writeFrontPanelCalData(Int32 Array_Size, string Data)
{
	Int32 status = PInvoke.writeFrontPanelCalData(_handle, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads from the current calibration file on the network analyzer. 
///</summary>
///<param name="Filename_Extension"> 
///Valid Range: .cal 
///</param>
///<param name="Array_Size">Size of the string that is passed to this function.</param>
///<param name="Data"> 
///The contents of the calibration file for all ports and calibration types. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readHardwareCalibrationData(string Filename_Extension, Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readHardwareCalibrationData(_handle, Filename_Extension, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes to the Cal file on the network analyzer. 
///</summary>
///<param name="Array_Size">Size of the string that is passed to the instrument.</param>
///<param name="Data"> 
///Data to write to the calibration file 
///</param>
public Int32 writeHardwareCalibrationData(Int32 Array_Size, string Data)
{
	Int32 status = PInvoke.writeHardwareCalibrationData(_handle, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes calibration kit data for two-port calibrations stored in an ASCII file. 
///</summary>
///<param name="Filename_Extension"> 
///Valid Range: .ckt 
///</param>
///<param name="Array_Size">Size of the string that is passed to the instrument.</param>
///<param name="Data"> 
///The .ckt file contents to write to the instrument. 
///</param>
public Int32 writeCalkitData(string Filename_Extension, Int32 Array_Size, string Data)
{
	Int32 status = PInvoke.writeCalkitData(_handle, Filename_Extension, Array_Size, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the transformed delay time data from the selected network analyzer channel. 
///</summary>
///<param name="Array_Size"> 
///Valid Range: Zero (0) is used to dynamically size the array 
///</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readTimeValues(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	// Read_Count says how many entries of Data are valid. Entries after it keep whatever the
	// caller put there.
	Int32 status = PInvoke.readTimeValues(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the distance data from the transformed time domain data on the selected network analyzer channel. 
///</summary>
///<param name="Array_Size"> 
///Valid Range: Zero (0) is used to dynamically size the array 
///</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readDistanceValues(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readDistanceValues(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the input power and gain compression values of the Final Results menu from the selected channel of the network analyzer. 
///</summary>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readGainCompressionFinal(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readGainCompressionFinal(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the fixed gain compression frequencies from the selected channel of the network analyzer. 
///</summary>
///<param name="Array_Size">Size of the array that is passed to this function.</param>
///<param name="Data"> 
///This array contains the transformed delay time data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" array 
///</param>
public Int32 readGainCompressionFrequencies(Int32 Array_Size, Double[] Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readGainCompressionFrequencies(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes a file which the network analyzer will use in an optical operation to deembed the response of the fiber under test from the network analyzer's response. 
///</summary>
///<param name="Front_Panel_and_Cal_Array_Size">Size of the Front_Panel_and_Cal string that is passed to the instrument.</param>
///<param name="Front_Panel_and_Cal"> 
///The contents of the optical cal file. 
///</param>
///<param name="S2P_Array_Size">Size of the S2P string that is passed to the instrument.</param>
///<param name="S2P"> 
///The contents of the optical s2p file. 
///</param>
public Int32 writeOpticalData(Int32 Front_Panel_and_Cal_Array_Size, string Front_Panel_and_Cal, Int32 S2P_Array_Size, string S2P)
{
	Int32 status = PInvoke.writeOpticalData(_handle, Front_Panel_and_Cal_Array_Size, Front_Panel_and_Cal, S2P_Array_Size, S2P);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes the contents of the two calibration files stored to the two string inputs. 
///</summary>
///<param name="Lower_Data_Array_Size">Size of the Lower_Data string that is passed to the instrument.</param>
///<param name="Lower_Data"> 
///Buffer which contains the contents of the cal file for the lower frequency band 
///</param>
///<param name="Upper_Data_Array_Size">Size of the Upper_Data string that is passed to the instrument.</param>
///<param name="Upper_Data"> 
///Buffer which contains the contents of the cal file for the upper frequency band 
///</param>
public Int32 writeMergeCalFilesData(Int32 Lower_Data_Array_Size, string Lower_Data, Int32 Upper_Data_Array_Size, string Upper_Data)
{
	Int32 status = PInvoke.writeMergeCalFilesData(_handle, Lower_Data_Array_Size, Lower_Data, Upper_Data_Array_Size, Upper_Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes a file which the network analyzer will use in an embedding or deembedding operation to remove the effects of cable length from the transform values. 
///</summary>
///<param name="Front_Panel_and_Cal_Array_Size">Size of the Front_Panel_and_Cal string that is passed to the instrument.</param>
///<param name="Front_Panel_and_Cal"> 
///The contents of the cal file. 
///</param>
///<param name="S2P_Array_Size">Size of the S2P string that is passed to the instrument.</param>
///<param name="S2P"> 
///The contents of the s2p file. 
///</param>
public Int32 writeEmbedDeembedData(Int32 Front_Panel_and_Cal_Array_Size, string Front_Panel_and_Cal, Int32 S2P_Array_Size, string S2P)
{
	Int32 status = PInvoke.writeEmbedDeembedData(_handle, Front_Panel_and_Cal_Array_Size, Front_Panel_and_Cal, S2P_Array_Size, S2P);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the status of the network analyzer as to whether the limit check has been passed or failed on the selected channel. 
///</summary>
///<param name="Channel">Dimensionless Context-Dependent Valid Range</param>
///<param name="Limit_Check_Result">A boolean value that identifies the state of the limit result.</param>
public Int32 queryLimitCheckResult(Int32 Channel, out bool Limit_Check_Result)
{ushort result;
	// The raw flag is received first, then converted, and only after that is the status checked.
	Int32 status = PInvoke.queryLimitCheckResult(_handle, Channel, out result);
  // Any nonzero flag becomes true. Example: 1 gives true and 0 gives false.
  Limit_Check_Result = Convert.ToBoolean(result);
	// On failure this throws after Limit_Check_Result has already been set, but the caller never
	// sees that value because the exception ends the call.
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the stimulus position value and the response value corresponding to the selected channel marker. 
///</summary>
///<param name="Channel"> 
///Valid Range: 0 to 1.  Specifies the channel the command effects. 0 - All channels 
///All__Channels = 0, 
///Channel__1 = 1, 
///</param>
///<param name="Top_Graph"> 
///Dimensionless Valid Range 
///</param>
///<param name="Bottom_Graph"> 
///Dimensionless Valid Range 
///</param>
public Int32 queryActiveMarkerChannelData(Int32 Channel, out Double Top_Graph, out Double Bottom_Graph)
{
	Int32 status = PInvoke.queryActiveMarkerChannelData(_handle, Channel, out Top_Graph, out Bottom_Graph);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the stimulus position and a active channel format-dependent marker value at a single marker position in both the top and the bottom half of the graticule. 
///</summary>
///<param name="Marker"> 
///Valid Range: 1 to 1. 
///Marker__1 = 1, 
///</param>
///<param name="X_Value"> 
///Dimensionless Valid Range 
///</param>
///<param name="Y_Value___Top_Graph"> 
///Dimensionless Valid Range 
///</param>
///<param name="Y_Value___Bottom_Graph"> 
///Dimensionless Valid Range 
///</param>
public Int32 queryMarkerData(Int32 Marker, out Double X_Value, out Double Y_Value___Top_Graph, out Double Y_Value___Bottom_Graph)
{
	Int32 status = PInvoke.queryMarkerData(_handle, Marker, out X_Value, out Y_Value___Top_Graph, out Y_Value___Bottom_Graph);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns a filter measurement input of the selected channel  of the network analyzer. 
///</summary>
///<param name="Filter_Shape_Factor"> 
///Double. 
///</param>
///<param name="Filter_Q"> 
///Double. 
///</param>
///<param name="Filter_Center_Frequency"> 
///Double. 
///</param>
///<param name="Filter_Bandwidth"> 
///Double. 
///</param>
///<param name="Filter_Loss"> 
///Double. 
///</param>
public Int32 queryFilterMeasurement(out Double Filter_Shape_Factor, out Double Filter_Q, out Double Filter_Center_Frequency, out Double Filter_Bandwidth, out Double Filter_Loss)
{
	// All five outputs are filled by one driver call and belong to the same filter measurement.
	Int32 status = PInvoke.queryFilterMeasurement(_handle, out Filter_Shape_Factor, out Filter_Q, out Filter_Center_Frequency, out Filter_Bandwidth, out Filter_Loss);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the hard copy data transaction of the network analyzer. 
///</summary>
///<param name="Data_Format"> 
///Valid Range: There are no parameter values for this command. 
///</param>
///<param name="Array_Size">Size of the Data buffer that is passed to the instrument.</param>
///<param name="Data"> 
///The data buffer that holds the hard copy data transaction. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readHardCopyData(Int32 Data_Format, Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	// Data's capacity must be at least Array_Size, and Read_Count says how much of it holds hard
	// copy data.
	Int32 status = PInvoke.readHardCopyData(_handle, Data_Format, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the model number, type, and present state of the selected external source(s) of the network analyzer. 
///</summary>
///<param name="External_Source"> 
///Valid Range: 0 to 1. 
///External_Source_1 = 0, 
///External_Source_2 = 1, 
///</param>
///<param name="Array_Size">Size of the string that is passed to this function.</param>
///<param name="Data"> 
///This string contains the requested information. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readExternalSourceModel(Int32 External_Source, Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readExternalSourceModel(_handle, External_Source, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function reads the dedicated GPIB port data. 
///</summary>
///<param name="GPIB_Address"> 
///Valid Range: 0 to 30. 
///</param>
///<param name="Array_Size">Size of the Data buffer that is passed to the instrument.</param>
///<param name="Data"> 
///The input buffer that holds the dedicated GPIB data. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readDedicatedGPIBData(Int32 GPIB_Address, Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	Int32 status = PInvoke.readDedicatedGPIBData(_handle, GPIB_Address, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes out to the dedicated GPIB port data. 
///</summary>
///<param name="GPIB_Address"> 
///Valid Range: 0 to 30. 
///</param>
///<param name="Data_Length"> 
///Valid Range: 0 to 80. 
///</param>
///<param name="Data"> 
///The output buffer that holds the dedicated GPIB data. 
///</param>
public Int32 writeDedicatedGPIBData(Int32 GPIB_Address, Int32 Data_Length, string Data)
{
	// Data_Length counts the characters to send, up to 80. It should match Data's length.
	Int32 status = PInvoke.writeDedicatedGPIBData(_handle, GPIB_Address, Data_Length, Data);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns all collected data in the internal buffer. This function should be called after collecting all data using the "startCollectingData" command. "startCollectingData" followed by "readInternalBufferData" is functionally equivalent to calling "readChannelData" for error corrected data and "readSParameterData" for raw data, without specifying the Array_Size parameter. However, with these divided functions, you can communicate with the network analyzer without having to block the communication for as long as when calling the two aforementioned commands. 
///Example: 
///  Number_of_Data_Points = 5000 
///  Data_Type = 0 - Error corrected 
///  S-Parameter = S21 
///  Ports to be measured = 1,2 
///  Corrected_Data = True 
///  Two numbers per point (one quad), separated by commas 
///  No alternate channel data 
///  The returned length of the data array 
///         would be 5000 (pts) * 2(ports measured) * 2(number per point)  *16 (length of each number) + 4 (curly brackets) [in bytes] 
///Here are some points to be noted: 
///  If the Data_Type is "Error_Corrected" and "Corrected_Data = True", 
///  The number of points and the Array_Size returned does not depend on how many S-Parameters are measured. 
///  "DefineMeasurement" command does not have any effect on the size. 
///  The number of Ports measured will define the Array_Size as well as 
///  the number of data points to be returned in each bin, separated by commas. 
///  For example:  If S-Parameter = S11, and Ports to be measured = 1 
///    The number of points = 5000 
///    The Array_Size would be = 5000 (pts) * 1(ports measured) * 1(number per point)  *16 (length of each number) + 2 (curly brackets) [in bytes] 
///  If the "Data_type" is "Raw_Formatted", 
///  The number of Data points and the Array_Size will depend on the following parameters: 
///  S_param, NVNA_Ports, calibrate state, Corrected_Data parameter 
///  as well as the number of Alternate Channels and number of Data points in each of the Alternate Channels. 
///  Example: 
///    S_Parameter = S21 ;  NVNA_Port = 1,2 ; Error corrected state = False 
///    Measurements: 2 :  S21 on ch 1 and S21 on ch 2 (Ch2 was ALTERNATIVE Channel Measurement for ch 1) 
///    Each having 5000 points - so the Array_Size would be 2 (measurements) * 5000 (points) * 1 (S21) * 2 (ports measured) *16 (number of bytes for each number) + 3 (curly brackets) [in bytes] 
///</summary>
///<param name="Array_Size">Size of the Data buffer that is passed to the instrument.</param>
///<param name="Data"> 
///The data buffer that holds the collected data in string format. 
///</param>
///<param name="Read_Count"> 
///The number of values read back into the "Data" string 
///</param>
public Int32 readInternalBufferData(Int32 Array_Size, StringBuilder Data, out Int32 Read_Count)
{
	// Size the buffer from the measurement layout. Example: 5000 points times 2 ports times 2
	// numbers times 16 bytes, plus 4 for the brackets, is 320004 bytes. With one port and one
	// number per point it is 5000 times 16 plus 2, which is 80002 bytes.
	Int32 status = PInvoke.readInternalBufferData(_handle, Array_Size, Data, out Read_Count);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function places the network analyzer in a known preset state. No calibration data is changed or destroyed. 
///</summary>
public Int32 reset()
{
	// Returns the instrument to its preset state while keeping calibration data. Any setup made
	// through this wrapper before the reset is lost.
	Int32 status = PInvoke.reset(_handle);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function performs the network analyzer self test and returns a pass/fail result. 
///</summary>
///<param name="Self_Test_Result"> 
///Valid Range: 0 to 1. 
///Passed = 0, 
///Failed = 1, 
///</param>
///<param name="Self_Test_Message">No additional Information about self test.</param>
public Int32 self_test(out Int16 Self_Test_Result, StringBuilder Self_Test_Message)
{
	// Self_Test_Result is 0 for pass and 1 for fail. A failed self test still returns a
	// non-negative status, so no exception is raised for it.
	Int32 status = PInvoke.self_test(_handle, out Self_Test_Result, Self_Test_Message);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns error numbers and corresponding error message strings from the network analyzer instrument's error queue. The network analyzer inserts error numbers and their associated message strings into the queue as they occur; the list is first-in-first-out (FIFO). Errors are retrieved in the order in which they were put into the queue. Errors must be cleared in one of two ways: 
///Read each error from the queue using successive calls to error_query. The network analyzer removes the error that was read. When all errors have been read, the error queue is empty. 
///The network analyzer has a 10-error queue. If more than 10 errors have occurred, the last error stored in the queue (the most recent error) is replaced with -350, "Too many errors". No additional errors are stored until you remove errors from the queue. If no errors have occurred when you read the error queue, the network analyzer responds with 0, "No error". 
///</summary>
///<param name="Error_Message">The error string returned by the instrument.</param>
public Int32 error_query(StringBuilder Error_Message)
{
	// Each call removes one entry from the instrument's queue, which holds 10 errors. To drain it,
	// call repeatedly until the "0, No error" reply.
	Int32 status = PInvoke.error_query(_handle, Error_Message);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns the instrument driver revision and the revision of the firmware with which the instrument driver is designed to work. 
///</summary>
///<param name="Instrument_Driver_Revision">The instrument driver revision string.</param>
///<param name="Firmware_Revision"> 
///The firmware revision string. 
///</param>
public Int32 revision_query(StringBuilder Instrument_Driver_Revision, StringBuilder Firmware_Revision)
{
	Int32 status = PInvoke.revision_query(_handle, Instrument_Driver_Revision, Firmware_Revision);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns string indicating which Options are installed. 
///</summary>
///<param name="Options"> 
///Options installed in instrument. If none are installed, return None. 
///</param>
public Int32 instrumentOptions(StringBuilder Options)
{
	Int32 status = PInvoke.instrumentOptions(_handle, Options);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function writes commands to the network analyzer. 
///</summary>
///<param name="Write_Buffer"> 
///The character string to write to the instrument. 
///Valid Range: any valid string 
///</param>
public Int32 write(string Write_Buffer)
{
	Int32 status = PInvoke.write(_handle, Write_Buffer);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>Read an ASCII-formatted IEEE 488 arbitrary block of data. %#<num_digits> <num_bytes> followed by the data. The <bytes_read> parameter returns the total number of bytes transferred, including the header. 
///</summary>
///<param name="Number_Bytes_To_Read"> 
///Valid Range: 1 to 2147483647. 
///Size of the input buffer sent from the instrument. 
///Dimensionless (nested Array_Size) Valid Range: 1 to 2147483647 Size of the string that is passed to the instrument. 
///</param>
///<param name="Read_Buffer"> 
///Buffer to receive the ASCII block of data 
///</param>
///<param name="NumBytes_Read"> 
///The number of values read back into the "Read_Buffer" string 
///</param>
public Int32 readAsciiARBBlock(Int32 Number_Bytes_To_Read, StringBuilder Read_Buffer, out Int32 NumBytes_Read)
{
	// NumBytes_Read includes the block header, so the payload is shorter than that count.
	Int32 status = PInvoke.readAsciiARBBlock(_handle, Number_Bytes_To_Read, Read_Buffer, out NumBytes_Read);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns an ASCII arbitrary block. 
///</summary>
///<param name="Number_of_Elements_To_Read">Size of the array that is passed to this function.</param>
///<param name="Read_Buffer"> 
///The returned string. 
///</param>
///<param name="Num_Elements_Read"> 
///The number of values read back into the "Read_Buffer" array 
///</param>
public Int32 readReal64ARBBlock(Int32 Number_of_Elements_To_Read, Double[] Read_Buffer, out uint Num_Elements_Read)
{
	// Read_Buffer must hold at least Number_of_Elements_To_Read doubles. The count read back is
	// unsigned.
	Int32 status = PInvoke.readReal64ARBBlock(_handle, Number_of_Elements_To_Read, Read_Buffer, out Num_Elements_Read);
	PInvoke.TestForError(_handle, status);
	return status;
}

///<summary>This function returns an ASCII arbitrary block. 
///</summary>
///<param name="Number_of_Elements_To_Read">Size of the array that is passed to this function.</param>
///<param name="Read_Buffer"> 
///The returned string. 
///</param>
///<param name="Num_Elements_Read"> 
///The number of values read back into the "Read_Buffer" array 
///</param>
public Int32 readReal32ARBBlock(Int32 Number_of_Elements_To_Read, Single[] Read_Buffer, out uint Num_Elements_Read)
{
	// Same as the 64-bit read, but with Single elements.
	Int32 status = PInvoke.readReal32ARBBlock(_handle, Number_of_Elements_To_Read, Read_Buffer, out Num_Elements_Read);
	PInvoke.TestForError(_handle, status);
	return status;
}

#region IDisposable Members

/// <summary>
/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
/// </summary>
public void Dispose()
{
	// Releases the session now rather than waiting for the finalizer.
	this.Dispose(true);
	// The session is already closed at this point, so the finalizer does not need to run.
	GC.SuppressFinalize(this);
}

#endregion

/// <summary>
/// Releases unmanaged and - optionally - managed resources
/// </summary>
/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
private void Dispose(bool disposing)
{
	// Guards against closing twice, and against closing a session whose init failed.
	if (!this._disposed)
	{
		{
			// The status of close is ignored, so Dispose never throws, even when called from the
			// finalizer.
			au37xxx.PInvoke.close(_handle);
			// Clears the handle so the released session value is not kept around.
			_handle = IntPtr.Zero;
		}
	}
	// Marks the object disposed on every path, so later Dispose calls do nothing.
	this._disposed = true;
}
}

}
