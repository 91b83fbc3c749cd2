/*
 * Groups of named integer codes, gathered as public compile-time constants on one class. Most
 * groups number their choices from 0 without gaps, but several start at 1 and two start at 2.
 * Nothing here holds state or runs logic. Code reads a value by type name, such as
 * au37xxxConstants.DomainFreq, and the compiler copies the number into the reading code, so a
 * changed value reaches only code rebuilt against this class. Groups are told apart only by name
 * prefix, and many share the same numbers, so a value from one group also looks valid in another.
 */
namespace VS_driver
{
    /// <summary>
    /// Holds only const fields, which C# treats as static. The class is neither static nor sealed,
    /// so it can be created and derived from, though an instance carries no data.
    /// </summary>
    public class au37xxxConstants
    {
        /// <summary>
        /// A constant cannot be reached through an instance reference in C#, so an object made with
        /// this constructor gives no access to any value below.
        /// </summary>
        public au37xxxConstants() { }
        /// <summary>
        /// Six codes from 0 to 5 with no gaps. The two Tdom codes are adjacent (2 and 3), and so
        /// are the two Phasor codes (4 and 5).
        /// </summary>
        public const int DomainFreq = 0; 
        public const int DomainFreqTgat = 1; 
        public const int DomainTdomLow = 2; 
        public const int DomainTdomBand = 3; 
        public const int DomainPhasorTime = 4; 
        public const int DomainPhasorDist = 5; 

        /// <summary>
        /// Starts at 1, so 0 is not an Ifband code. A zero-initialised int that is later read as an
        /// Ifband value therefore falls outside this set.
        /// </summary>
        public const int Ifband10 = 1; 
        public const int Ifband100 = 2; 
        public const int Ifband1k = 3; 
        public const int Ifband10k = 4; 

        public const int TriggerSourceInternal = 0; 
        public const int TriggerSourceExternal = 1; 
        public const int TriggerSourceBus = 2; 

        /// <summary>
        /// Same numbers, 0 to 2, as the trigger sources above. The compiler cannot catch a trigger
        /// code passed where an averaging code is expected.
        /// </summary>
        public const int AvgSweep = 0; 
        public const int AvgPoint = 1; 
        public const int AvgStandard = 2; 

        public const int PolarityNormal = 0; 
        public const int PolarityReverse = 1; 

        /// <summary>
        /// FastCwOff and FastCwOn equal Off and On below (0 and 1), and FastCwMode2 equals Once
        /// (2), even though the names differ.
        /// </summary>
        public const int FastCwOff = 0; 
        public const int FastCwOn = 1; 
        public const int FastCwMode2 = 2; 

        /// <summary>
        /// A generic set with no group prefix. Its 0, 1 and 2 match the first three values of most
        /// other groups here.
        /// </summary>
        public const int Off = 0; 
        public const int On = 1; 
        public const int Once = 2; 

        /// <summary>
        /// Starts at 1, so 0 is not a PhaseLock code.
        /// </summary>
        public const int PhaseLockA1 = 1; 
        public const int PhaseLockA2 = 2; 

        public const int SweepNormal = 0; 
        public const int SweepHold = 1; 

        /// <summary>
        /// Four codes from 0 to 3, in the order start, stop, center, span.
        /// </summary>
        public const int StimulusStart = 0; 
        public const int StimulusStop = 1; 
        public const int StimulusCenter = 2; 
        public const int StimulusSpan = 3; 

        public const int ShapeNominal = 0; 
        public const int ShapeRect = 1; 
        public const int ShapeLowside = 2; 
        public const int ShapeMinside = 3; 

        public const int DisplayTime = 0; 
        public const int DisplayDist = 1; 

        /// <summary>
        /// Three codes from 0 to 2. DctermUser is last.
        /// </summary>
        public const int DctermShort = 0; 
        public const int DctermLineImpedance = 1; 
        public const int DctermUser = 2; 

        public const int ResponseImpulse = 0; 
        public const int ResponseStep = 1; 

        /// <summary>
        /// Five codes from 0 to 4. The two lock codes, 3 and 4, are adjacent.
        /// </summary>
        public const int RearDc = 0; 
        public const int RearHorizontal = 1; 
        public const int RearVertical = 2; 
        public const int RearStartLock = 3; 
        public const int RearStopLock = 4; 

        public const int ReceiverTracking = 0; 
        public const int ReceiverSourceLock = 1; 
        public const int ReceiverSetOn = 2; 

        /// <summary>
        /// Numerator and Denominator list the same five names in the same order with the same
        /// values. For example, NumeratorB1 and DenominatorB1 are both 2. Changing one list without
        /// the other breaks this one-to-one match.
        /// </summary>
        public const int NumeratorA1 = 0; 
        public const int NumeratorA2 = 1; 
        public const int NumeratorB1 = 2; 
        public const int NumeratorB2 = 3; 
        public const int NumeratorUnity = 4; 

        public const int DenominatorA1 = 0; 
        public const int DenominatorA2 = 1; 
        public const int DenominatorB1 = 2; 
        public const int DenominatorB2 = 3; 
        public const int DenominatorUnity = 4; 

        public const int GainAppSweptFreq = 0; 
        public const int GainAppSweptPower = 1; 

        public const int BottomGraphS21 = 0; 
        public const int BottomGraphS21norm = 1; 

        /// <summary>
        /// Four codes from 0 to 3.
        /// </summary>
        public const int TestSetInternal = 0; 
        public const int TestSetMmwave = 1; 
        public const int TestSetBroadband = 2; 
        public const int TestSetSparam = 3; 

        /// <summary>
        /// Seven codes from 0 to 6. Each e-suffixed band directly follows its base band: E12 is 0
        /// and E12e is 1; W10 is 5 and W10e is 6.
        /// </summary>
        public const int MmwaveBandE12 = 0; 
        public const int MmwaveBandE12e = 1; 
        public const int MmwaveBandF08 = 2; 
        public const int MmwaveBandQ22 = 3; 
        public const int MmwaveBandV15 = 4; 
        public const int MmwaveBandW10 = 5; 
        public const int MmwaveBandW10e = 6; 

        /// <summary>
        /// Four codes from 0 to 3, with MmwaveHeadNone as 0.
        /// </summary>
        public const int MmwaveHeadNone = 0; 
        public const int MmwaveHeadAmplified = 1; 
        public const int MmwaveHeadReceiver = 2; 
        public const int MmwaveHeadTransmitreceiver = 3; 

        public const int EquationOperationCw = 0; 
        public const int EquationOperationSweep = 1; 

        /// <summary>
        /// Starts at 1, with the receiver at 3, so 0 is not an EquationSource code.
        /// </summary>
        public const int EquationSource1 = 1; 
        public const int EquationSource2 = 2; 
        public const int EquationReceiver = 3; 

        public const int EmbedMethodEmbed = 0; 
        public const int EmbedMethodDeembed = 1; 

        public const int EmbedOrientationNormal = 0; 
        public const int EmbedOrientationSwapped = 1; 

        /// <summary>
        /// Nine codes from 0 to 8. CalibrationTypeFull is 0. After it come one two-port pair, then
        /// three response codes and three reflection codes in the order Fwd, Rev, Both. For
        /// example, ResponseBoth is 5 and ReflectionBoth is 8.
        /// </summary>
        public const int CalibrationTypeFull = 0; 
        public const int CalibrationType1path2portFwd = 1; 
        public const int CalibrationType1path2portRev = 2; 
        public const int CalibrationTypeResponseFwd = 3; 
        public const int CalibrationTypeResponseRev = 4; 
        public const int CalibrationTypeResponseBoth = 5; 
        public const int CalibrationTypeReflectionFwd = 6; 
        public const int CalibrationTypeReflectionRev = 7; 
        public const int CalibrationTypeReflectionBoth = 8; 

        public const int IsolationExclude = 0; 
        public const int IsolationInclude = 1; 

        /// <summary>
        /// Four codes from 0 to 3.
        /// </summary>
        public const int CalibrationPointsNormal = 0; 
        public const int CalibrationPointsCw = 1; 
        public const int CalibrationPointsDiscrete = 2; 
        public const int CalibrationPointsTdom = 3; 

        /// <summary>
        /// Five codes from 0 to 4. OffsetShort and TripleOffsetShort are separate codes, 1 and 2.
        /// </summary>
        public const int CalibrationMethodStandard = 0; 
        public const int CalibrationMethodOffsetShort = 1; 
        public const int CalibrationMethodTripleOffsetShort = 2; 
        public const int CalibrationMethodLrl = 3; 
        public const int CalibrationMethodTrm = 4; 

        public const int LineTypeCoaxial = 0; 
        public const int LineTypeMicrostrip = 1; 
        public const int LineTypeWaveguide = 2; 

        public const int ReflectionPairingMixed = 0; 
        public const int ReflectionPairingMatched = 1; 

        public const int LoadTypeFixed = 0; 
        public const int LoadTypeSliding = 1; 

        /// <summary>
        /// Sixteen codes from 0 to 15. ConnectorTypeGpc (2) and ConnectorTypeGpc7 (15) are
        /// distinct. ConnectorTypeUser, at 14, is not the last value, so new entries added after 15
        /// keep every existing code unchanged.
        /// </summary>
        public const int ConnectorType1mm = 0; 
        public const int ConnectorType2mm = 1; 
        public const int ConnectorTypeGpc = 2; 
        public const int ConnectorType716 = 3; 
        public const int ConnectorTypeTnc = 4; 
        public const int ConnectorTypeK = 5; 
        public const int ConnectorTypeN = 6; 
        public const int ConnectorTypeN75 = 7; 
        public const int ConnectorTypeSma = 8; 
        public const int ConnectorTypeSp = 9; 
        public const int ConnectorTypeBa = 10; 
        public const int ConnectorTypeBb = 11; 
        public const int ConnectorTypeBc = 12; 
        public const int ConnectorTypeV = 13; 
        public const int ConnectorTypeUser = 14; 
        public const int ConnectorTypeGpc7 = 15; 

        public const int ConnectorGenderMale = 0; 
        public const int ConnectorGenderFemale = 1; 

        /// <summary>
        /// Each value equals the count in its name, 2 and 3. Neither 0 nor 1 is an LrlBand code.
        /// </summary>
        public const int LrlBand2line = 2; 
        public const int LrlBand3line = 3; 

        public const int RefPlaneLine1 = 0; 
        public const int RefPlaneReflection = 1; 

        public const int ReflectiveDeviceGreater = 0; 
        public const int ReflectiveDeviceLess = 1; 

        /// <summary>
        /// Like LrlBand, each value equals the ordinal in its name, 2 and 3. There is no 0 or 1.
        /// </summary>
        public const int MatchSecond = 2; 
        public const int MatchThird = 3; 

        public const int CalKit10mil = 0; 
        public const int CalKit15mil = 1; 
        public const int CalKit25mil = 2; 

        public const int WaveKitInstalled = 0; 
        public const int WaveKitUser = 1; 

        /// <summary>
        /// Five codes from 0 to 4, in alphabetical order of the standard names.
        /// </summary>
        public const int AutocalStandardAssurance = 0; 
        public const int AutocalStandardLoad = 1; 
        public const int AutocalStandardOpen = 2; 
        public const int AutocalStandardShort = 3; 
        public const int AutocalStandardThru = 4; 

        /// <summary>
        /// Five codes from 0 to 4. AutocalAvgThruUpdate (4) and AutocalThruUpdate (2) further down
        /// are different numbers in different groups.
        /// </summary>
        public const int AutocalAvgIsolation = 0; 
        public const int AutocalAvgReflection = 1; 
        public const int AutocalAvgSwitch = 2; 
        public const int AutocalAvgThru = 3; 
        public const int AutocalAvgThruUpdate = 4; 

        public const int AutocalAvgfactorOff = 0; 
        public const int AutocalAvgfactorDefault = 1; 
        public const int AutocalAvgfactorUser = 2; 

        /// <summary>
        /// Starts at 1, so 0 is not an AutocalType code. The values 1 and 2 follow the digits of
        /// S11 and S22.
        /// </summary>
        public const int AutocalTypeS11 = 1; 
        public const int AutocalTypeS22 = 2; 

        /// <summary>
        /// Four codes from 0 to 3. The two plain sides come first, then the two adapter variants.
        /// </summary>
        public const int AutocalPortConfLeft = 0; 
        public const int AutocalPortConfRight = 1; 
        public const int AutocalPortConfLeftAdaptR = 2; 
        public const int AutocalPortConfRightAdaptL = 3; 

        public const int AutocalThruTypeCalibrator = 0; 
        public const int AutocalThruTypeTrue = 1; 

        public const int LimitSingle = 0; 
        public const int LimitSegmented = 1; 

        public const int LimitFailLow = 0; 
        public const int LimitFailHigh = 1; 

        public const int LimitTypeLower = 0; 
        public const int LimitTypeUpper = 1; 

        /// <summary>
        /// Same 0 and 1 as the limit types above, so top and lower share a value, as do bottom and
        /// upper.
        /// </summary>
        public const int GraphTop = 0; 
        public const int GraphBottom = 1; 

        public const int LimitReadoutActive = 0; 
        public const int LimitReadoutPhase = 1; 

        public const int LimitOperationOverwrite = 0; 
        public const int LimitOperationAdd = 1; 

        /// <summary>
        /// Four codes from 0 to 3. MarkerReadoutActive is 0, as is LimitReadoutActive.
        /// </summary>
        public const int MarkerReadoutActive = 0; 
        public const int MarkerReadoutNormal = 1; 
        public const int MarkerReadoutSearch = 2; 
        public const int MarkerReadoutFilter = 3; 

        public const int MarkerModeContinuous = 0; 
        public const int MarkerModeDiscrete = 1; 

        public const int MarkerReferenceZero = 0; 
        public const int MarkerReferenceDelta = 1; 
        public const int MarkerReferenceMax = 2; 

        public const int FilterMeasBwloss3db = 0; 
        public const int FilterMeasBwlossUser = 1; 

        public const int MarkerSetToStart = 0; 
        public const int MarkerSetToStop = 1; 
        public const int MarkerSetToCenter = 2; 

        /// <summary>
        /// Six codes from 0 to 5. The two overlay layouts, 4 and 5, follow the plain 13 and 24
        /// layouts, 1 and 2.
        /// </summary>
        public const int DisplayChannelsSingle = 0; 
        public const int DisplayChannels13 = 1; 
        public const int DisplayChannels24 = 2; 
        public const int DisplayChannelsAll = 3; 
        public const int DisplayChannels13Over = 4; 
        public const int DisplayChannels24Over = 5; 

        /// <summary>
        /// Fifteen codes from 0 to 14, with no gaps.
        /// </summary>
        public const int DisplayTypeMag = 0; 
        public const int DisplayTypePha = 1; 
        public const int DisplayTypeMph = 2; 
        public const int DisplayTypeSmi = 3; 
        public const int DisplayTypeSwr = 4; 
        public const int DisplayTypeDla = 5; 
        public const int DisplayTypePow = 6; 
        public const int DisplayTypeIsm = 7; 
        public const int DisplayTypePlr = 8; 
        public const int DisplayTypePlg = 9; 
        public const int DisplayTypeLin = 10; 
        public const int DisplayTypeLph = 11; 
        public const int DisplayTypeRel = 12; 
        public const int DisplayTypeImg = 13; 
        public const int DisplayTypeRim = 14; 

        /// <summary>
        /// Four codes from 0 to 3.
        /// </summary>
        public const int DisplayDataDataOnly = 0; 
        public const int DisplayDataNormData = 1; 
        public const int DisplayDataDataTrace = 2; 
        public const int DisplayDataTraceOnly = 3; 

        /// <summary>
        /// Four codes from 0 to 3, in the order add, subtract, multiply, divide.
        /// </summary>
        public const int TraceMathAdd = 0; 
        public const int TraceMathSubtract = 1; 
        public const int TraceMathMultiply = 2; 
        public const int TraceMathDivide = 3; 

        public const int ColorConfigClassic = 0; 
        public const int ColorConfigBrilliant = 1; 
        public const int ColorConfigInverse = 2; 
        public const int ColorConfigSoft = 3; 
        public const int ColorConfigNew = 4; 

        /// <summary>
        /// Eight codes from 0 to 7. DisplayItemBackground is last.
        /// </summary>
        public const int DisplayItemData = 0; 
        public const int DisplayItemOverlay = 1; 
        public const int DisplayItemMemory = 2; 
        public const int DisplayItemMarkers = 3; 
        public const int DisplayItemGraticule = 4; 
        public const int DisplayItemAnnotation = 5; 
        public const int DisplayItemHeaders = 6; 
        public const int DisplayItemBackground = 7; 

        public const int ChartModeMeasurement = 0; 
        public const int ChartModeSweep = 1; 

        /// <summary>
        /// Four codes from 0 to 3. Each Inv code is 2 more than its plain counterpart: Compressed
        /// is 0 and InvCompressed is 2.
        /// </summary>
        public const int SmitchChartModeCompressed = 0; 
        public const int SmitchChartModeExpanded = 1; 
        public const int SmitchChartModeInvCompressed = 2; 
        public const int SmitchChartModeInvExpanded = 3; 

        /// <summary>
        /// Five codes from 0 to 4. DielectricUser is last.
        /// </summary>
        public const int DielectricAir = 0; 
        public const int DielectricMicroporousTeflon = 1; 
        public const int DielectricPolyethylene = 2; 
        public const int DielectricTeflon = 3; 
        public const int DielectricUser = 4; 

        public const int ReferenceDistance = 0; 
        public const int ReferenceTime = 1; 

        public const int BitmapBlack = 0; 
        public const int BitmapColor = 1; 
        public const int BitmapTrueColor = 2; 

        public const int HardcopyPortrait = 0; 
        public const int HardcopyLandscape = 1; 

        public const int LogoOff = 0; 
        public const int LogoStandard = 1; 
        public const int LogoUser = 2; 

        /// <summary>
        /// Five placement codes from 0 to 4. They share the Plot prefix with the content codes at
        /// PlotGraph, but they are a separate group.
        /// </summary>
        public const int PlotFull = 0; 
        public const int PlotBottomLeft = 1; 
        public const int PlotBottomRight = 2; 
        public const int PlotTopLeft = 3; 
        public const int PlotTopRight = 4; 

        /// <summary>
        /// Five codes from 0 to 4. DeviceExternal1 and DeviceExternal2 are 3 and 4.
        /// </summary>
        public const int DeviceCounter = 0; 
        public const int DevicePlotter = 1; 
        public const int DevicePowerMeter = 2; 
        public const int DeviceExternal1 = 3; 
        public const int DeviceExternal2 = 4; 

        public const int NetworkIp = 0; 
        public const int NetworkGateway = 1; 
        public const int NetworkMask = 2; 

        /// <summary>
        /// Four codes from 0 to 3. The inactive/active pair comes first and the internal/external
        /// pair second.
        /// </summary>
        public const int SourceInactive = 0; 
        public const int SourceActive = 1; 
        public const int SourceInternal = 2; 
        public const int SourceExternal = 3; 

        /// <summary>
        /// Four codes from 0 to 3, in the order S11, S12, S21, S22. A code equals 2*(first
        /// digit-1)+(second digit-1); for S21 that gives 2*1+0 = 2.
        /// </summary>
        public const int MeasureS11 = 0; 
        public const int MeasureS12 = 1; 
        public const int MeasureS21 = 2; 
        public const int MeasureS22 = 3; 

        /// <summary>
        /// Four codes from 0 to 3.
        /// </summary>
        public const int GainCompTestMultiple = 0; 
        public const int GainCompTestFrequency = 1; 
        public const int GainCompTestPower = 2; 
        public const int GainCompTestPowerAmpm = 3; 

        /// <summary>
        /// Three codes from 0 to 2, in the order raw, corrected, final.
        /// </summary>
        public const int DataRaw = 0; 
        public const int DataCorrected = 1; 
        public const int DataFinal = 2; 

        public const int BufferCountCurrent = 0; 
        public const int BufferCountMax = 1; 

        /// <summary>
        /// Starts at 1. PortBoth, 3, also equals Port1 | Port2 as bits (1 | 2 = 3).
        /// </summary>
        public const int Port1 = 1; 
        public const int Port2 = 2; 
        public const int PortBoth = 3; 

        /// <summary>
        /// Three codes from 0 to 2.
        /// </summary>
        public const int AutocalAutocal = 0; 
        public const int AutocalCharacterization = 1; 
        public const int AutocalThruUpdate = 2; 

        public const int AutocalDestinationHard = 0; 
        public const int AutocalDestinationFloppy = 1; 

        public const int ClearSegmentActive = 0; 
        public const int ClearSegmentAll = 1; 

        /// <summary>
        /// Four codes from 0 to 3. The two peak searches, 2 and 3, follow maximum and minimum.
        /// </summary>
        public const int MarkerSearchMaximum = 0; 
        public const int MarkerSearchMinimum = 1; 
        public const int MarkerSearchLpeak = 2; 
        public const int MarkerSearchRpeak = 3; 

        /// <summary>
        /// DriveC is 0 and DriveA is 1, so the order is not alphabetical.
        /// </summary>
        public const int DriveC = 0; 
        public const int DriveA = 1; 

        /// <summary>
        /// Six codes from 0 to 5.
        /// </summary>
        public const int FileNew = 0; 
        public const int FileCopy = 1; 
        public const int FileDelete = 2; 
        public const int FileRdir = 3; 
        public const int FileCdir = 4; 
        public const int FileFormat = 5; 

        /// <summary>
        /// Five codes from 0 to 4. PrintMarkersTraces, 4, is its own code and not the sum of
        /// PrintMarkers and PrintTraces, which would be 5.
        /// </summary>
        public const int PrintFull = 0; 
        public const int PrintGraph = 1; 
        public const int PrintMarkers = 2; 
        public const int PrintTraces = 3; 
        public const int PrintMarkersTraces = 4; 

        /// <summary>
        /// Starts at 1, with no 0 code. PlotGraph (1) equals PlotBottomLeft, PlotTraces (3) equals
        /// PlotTopLeft, and PlotHeader (4) equals PlotTopRight.
        /// </summary>
        public const int PlotGraph = 1; 
        public const int PlotMarkersLimits = 2; 
        public const int PlotTraces = 3; 
        public const int PlotHeader = 4; 
        public const int PlotGraticule = 5; 
        public const int PlotMenu = 6; 

        public const int NormalizationNormal = 0; 
        public const int NormalizationStored = 1; 

        /// <summary>
        /// Six codes from 0 to 5. HardcopyDataText is last.
        /// </summary>
        public const int HardcopyDataTab = 0; 
        public const int HardcopyDataGain = 1; 
        public const int HardcopyDataHeader = 2; 
        public const int HardcopyDataHpgl = 3; 
        public const int HardcopyDataS2p = 4; 
        public const int HardcopyDataText = 5; 
    }
}
