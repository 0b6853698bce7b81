using System;

namespace CNC
{
    /// <summary>
    /// AddressMap
    /// </summary>
    class AddressMap
    {
        /// <summary>
        /// X axis dir address
        /// </summary>
        public const UInt16 XAixsDIr_Addr = 10001;//X axis dir address
        /// <summary>
        /// Y axis dir address
        /// </summary>
        public const UInt16 YAixsDIr_Addr = 10002;//Y axis dir address
        /// <summary>
        /// Z axis dir address
        /// </summary>
        public const UInt16 ZAixsDIr_Addr = 10003;//Z axis dir address
        /// <summary>
        /// A axis dir address
        /// </summary>
        public const UInt16 AAixsDIr_Addr = 10004;//A axis dir address
        /// <summary>
        /// B axis dir address
        /// </summary>
        public const UInt16 BAixsDIr_Addr = 10005;//B axis dir address
        /// <summary>
        /// C axis dir address
        /// </summary>
        public const UInt16 CAixsDIr_Addr = 10006;//C axis dir address
        /// <summary>
        /// V axis dir address
        /// </summary>
        public const UInt16 VAixsDIr_Addr = 10013;//V axis dir address
        /// <summary>
        /// X factor addr
        /// </summary>
        public const UInt16 XFactor_Addr = 10101;//X factor addr
        /// <summary>
        /// Y factor addr
        /// </summary>
        public const UInt16 YFactor_Addr = 10102;//Y factor addr
        /// <summary>
        /// Z factor addr
        /// </summary>
        public const UInt16 ZFactor_Addr = 10103;//Z factor addr
        /// <summary>
        /// A factor addr
        /// </summary>
        public const UInt16 AFactor_Addr = 10104;//A factor addr
        /// <summary>
        /// B factor addr
        /// </summary>
        public const UInt16 BFactor_Addr = 10105;//B factor addr
        /// <summary>
        /// C factor addr
        /// </summary>
        public const UInt16 CFactor_Addr = 10106;//C factor addr
        /// <summary>
        /// V factor
        /// </summary>
        public const UInt16 VFactor_Addr = 10113;//V factor
        /// <summary>
        /// X pulse addr
        /// </summary>
        public const UInt16 XPulseAddr_Addr = 10601;//X pulse addr
        /// <summary>
        /// Y pulse addr
        /// </summary>
        public const UInt16 YPulseAddr_Addr = 10602;//Y pulse addr
        /// <summary>
        /// Z pulse addr
        /// </summary>
        public const UInt16 ZPulseAddr_Addr = 10603;//Z pulse addr
        /// <summary>
        /// A pulse addr
        /// </summary>
        public const UInt16 APulseAddr_Addr = 10604;//A pulse addr
        /// <summary>
        /// B pulse addr
        /// </summary>
        public const UInt16 BPulseAddr_Addr = 10605;//B pulse addr
        /// <summary>
        /// C pulse addr
        /// </summary>
        public const UInt16 CPulseAddr_Addr = 10606;//C pulse addr
        /// <summary>
        /// V pulse addr
        /// </summary>
        public const UInt16 VPulseAddr_Addr = 10613;//V pulse addr
        /// <summary>
        /// XWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 XWorkArea_LowerLimit_Addr = 10201;//XWorkArea_LowerLimit_Addr
        /// <summary>
        /// YWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 YWorkArea_LowerLimit_Addr = 10202;//YWorkArea_LowerLimit_Addr
        /// <summary>
        /// ZWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 ZWorkArea_LowerLimit_Addr = 10203;//ZWorkArea_LowerLimit_Addr
        /// <summary>
        /// AWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 AWorkArea_LowerLimit_Addr = 10204;//AWorkArea_LowerLimit_Addr
        /// <summary>
        /// BWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 BWorkArea_LowerLimit_Addr = 10205;//BWorkArea_LowerLimit_Addr
        /// <summary>
        /// CWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 CWorkArea_LowerLimit_Addr = 10206;//CWorkArea_LowerLimit_Addr
        /// <summary>
        /// VWorkArea_LowerLimit_Addr
        /// </summary>
        public const UInt16 VWorkArea_LowerLimit_Addr = 10213;//VWorkArea_LowerLimit_Addr
        /// <summary>
        /// XWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 XWorkArea_UpperLimit_Addr = 10301;//XWorkArea_UpperLimit_Addr
        /// <summary>
        /// YWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 YWorkArea_UpperLimit_Addr = 10302;//YWorkArea_UpperLimit_Addr
        /// <summary>
        /// ZWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 ZWorkArea_UpperLimit_Addr = 10303;//ZWorkArea_UpperLimit_Addr
        /// <summary>
        /// AWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 AWorkArea_UpperLimit_Addr = 10304;//AWorkArea_UpperLimit_Addr
        /// <summary>
        /// BWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 BWorkArea_UpperLimit_Addr = 10305;//BWorkArea_UpperLimit_Addr
        /// <summary>
        /// CWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 CWorkArea_UpperLimit_Addr = 10306;//CWorkArea_UpperLimit_Addr
        /// <summary>
        /// VWorkArea_UpperLimit_Addr
        /// </summary>
        public const UInt16 VWorkArea_UpperLimit_Addr = 10313;//VWorkArea_UpperLimit_Addr
        /// <summary>
        /// SpindleMaxSpeed_Addr
        /// </summary>
        public const UInt16 SpindleMaxSpeed_Addr = 20001;//SpindleMaxSpeed
        /// <summary>
        /// SpindleDefaultSpeed_Addr
        /// </summary>
        public const UInt16 SpindleDefaultSpeed_Addr = 20002;//SpindleDefaultSpeed
        /// <summary>
        /// SpindleOpenDelayTime_Addr
        /// </summary>
        public const UInt16 SpindleOpenDelayTime_Addr = 20003;//SpindleOpenDelayTime
        /// <summary>
        /// SpindleCloseDelayTime_Addr
        /// </summary>
        public const UInt16 SpindleCloseDelayTime_Addr = 20004;//SpindleCloseDelayTime
        /// <summary>
        /// SpindleCloseOverTime_Addr
        /// </summary>
        public const UInt16 SpindleCloseOverTime_Addr = 20005;//SpindleCloseOverTime
        /// <summary>
        /// SpindleAnalogVoltageMax_Addr
        /// </summary>
        public const UInt16 SpindleAnalogVoltageMax_Addr = 20006;//SpindleAnalogVoltageMax
        /// <summary>
        /// SpindleAnalogVoltageMin_Addr
        /// </summary>
        public const UInt16 SpindleAnalogVoltageMin_Addr = 20007;//SpindleAnalogVoltageMin
        /// <summary>
        /// AutoToolSettingMode_Addr
        /// </summary>
        public const UInt16 AutoToolSettingMode_Addr = 30201;//AutoToolSettingMode
        /// <summary>
        /// AutoToolSettingGaugeThickness_Addr
        /// </summary>
        public const UInt16 AutoToolSettingGaugeThickness_Addr = 30202;//AutoToolSettingGaugeThickness
        /// <summary>
        /// ToolSettingTimes_Addr
        /// </summary>
        public const UInt16 ToolSettingTimes_Addr = 30203;//ToolSettingTimes;
        /// <summary>
        /// ToolSettingLowSpeed_Addr
        /// </summary>
        public const UInt16 ToolSettingLowSpeed_Addr = 30204;//ToolSettingLowSpeed;
        /// <summary>
        /// ToolSettingFastSpeed_Addr
        /// </summary>
        public const UInt16 ToolSettingFastSpeed_Addr = 30205;//ToolSettingFastSpeed
        /// <summary>
        /// ToolSettingPosX_Addr
        /// </summary>
        public const UInt16 ToolSettingPosX_Addr = 30210;//ToolSettingPosX
        /// <summary>
        /// ToolSettingPosY_Addr
        /// </summary>
        public const UInt16 ToolSettingPosY_Addr = 30211;//ToolSettingPosY
        /// <summary>
        /// ToolSettingPosZ_Addr
        /// </summary>
        public const UInt16 ToolSettingPosZ_Addr = 30212;//ToolSettingPosZ
        /// <summary>
        /// ToolSettingPosLowestZ_Addr
        /// </summary>
        public const UInt16 ToolSettingPosLowestZ_Addr = 30213;//ToolSettingPosLowestZ
        /// <summary>
        /// WorkStartSpeed_Addr
        /// </summary>
        public const UInt16 WorkStartSpeed_Addr = 50001;//WorkStartSpeed
        /// <summary>
        /// WorkRapidSpeed_Addr
        /// </summary>
        public const UInt16 WorkRapidSpeed_Addr = 50002;//WorkRapidSpeed;
        /// <summary>
        /// WorkFeedSpeed_Addr
        /// </summary>
        public const UInt16 WorkFeedSpeed_Addr = 50003;//WorkFeedSpeed
        /// <summary>
        /// WorkMaxSpeed_Addr
        /// </summary>
        public const UInt16 WorkMaxSpeed_Addr = 50004;//WorkMaxSpeed
        /// <summary>
        /// WorkRotationRapidSpeed_Addr
        /// </summary>
        public const UInt16 WorkRotationRapidSpeed_Addr = 50005;//WorkRotationRapidSpeed
        /// <summary>
        /// WorkRotationAccSpeed_Addr
        /// </summary>
        public const UInt16 WorkRotationAccSpeed_Addr = 50006;//WorkRotationAccSpeed
        /// <summary>
        /// WorkFeedAccSpeed_Addr
        /// </summary>
        public const UInt16 WorkFeedAccSpeed_Addr = 50007;//WorkFeedAccSpeed;
        /// <summary>
        /// WorkRapidAccSpeed_Addr
        /// </summary>
        public const UInt16 WorkRapidAccSpeed_Addr = 50008;//WorkRapidAccSpeed;
        /// <summary>
        /// WorkAngleSpeed_Addr
        /// </summary>
        public const UInt16 WorkAngleSpeed_Addr = 50009;//WorkAngleSpeed;
        /// <summary>
        /// WorkSmothTime_Addr
        /// </summary>
        public const UInt16 WorkSmothTime_Addr = 50010;//WorkSmothTime;
        /// <summary>
        /// WorkRotationAngleSpeed_Addr
        /// </summary>
        public const UInt16 WorkRotationAngleSpeed_Addr = 50011;//WorkRotationAngleSpeed;
        /// <summary>
        /// WorkZFeedSpeed_Addr
        /// </summary>
        public const UInt16 WorkZFeedSpeed_Addr = 50012;//WorkZFeedSpeed;
        /// <summary>
        /// WorkArcLimitSpeed_Addr
        /// </summary>
        public const UInt16 WorkArcLimitSpeed_Addr = 50013;//WorkArcLimitSpeed;
        /// <summary>
        /// WorkShortLineReferLen_Addr
        /// </summary>
        public const UInt16 WorkShortLineReferLen_Addr = 50014;//WorkShortLineReferLen;
        /// <summary>
        /// WorkShortLineAccSpeed_Addr
        /// </summary>
        public const UInt16 WorkShortLineAccSpeed_Addr = 50015;//WorkShortLineAccSpeed;
        /// <summary>
        /// WorkArcPrecisionSpeed_Addr
        /// </summary>
        public const UInt16 WorkArcPrecisionSpeed_Addr = 50016;//WorkArcPrecisionSpeed;
        /// <summary>
        /// WorkZSaftyHight_Addr
        /// </summary>
        public const UInt16 WorkZSaftyHight_Addr = 50017;//WorkZSaftyHight;
        /// <summary>
        /// WorkZFeedSpeedMode_Addr
        /// </summary>
        public const UInt16 WorkZFeedSpeedMode_Addr = 50018;//WorkZFeedSpeedMode;
        /// <summary>
        /// WorkIsFileSpeed_Addr
        /// </summary>
        public const UInt16 WorkIsFileSpeed_Addr = 50100;//WorkIsFileSpeed;
        /// <summary>
        /// WorkIsFileSpindle_Addr
        /// </summary>
        public const UInt16 WorkIsFileSpindle_Addr = 50101;//WorkIsFileSpindle;
        /// <summary>
        /// WorkQualityEfficiencyGroup_Addr
        /// </summary>
        public const UInt16 WorkQualityEfficiencyGroup_Addr = 50201;//WorkQualityEfficiencyGroup;工艺组数（0-4）
        /// <summary>
        /// WorkGroup0AngleSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup0AngleSpeedFactor_Addr = 50211;//WorkGroup0AngleSpeedFactor;工艺组数（0-4）拐角速度系数
        /// <summary>
        /// WorkGroup1AngleSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup1AngleSpeedFactor_Addr = 50221;//WorkGroup1AngleSpeedFactor;工艺组数（0-4）拐角速度系数
        /// <summary>
        /// WorkGroup2AngleSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup2AngleSpeedFactor_Addr = 50231;//WorkGroup2AngleSpeedFactor;工艺组数（0-4）拐角速度系数
        /// <summary>
        /// WorkGroup3AngleSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup3AngleSpeedFactor_Addr = 50241;//WorkGroup3AngleSpeedFactor;工艺组数（0-4）拐角速度系数
        /// <summary>
        /// WorkGroup4AngleSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup4AngleSpeedFactor_Addr = 50251;//WorkGroup4AngleSpeedFactor;工艺组数（0-4）拐角速度系数
        /// <summary>
        /// WorkGroup0AccSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup0AccSpeedFactor_Addr = 50212;//WorkGroup0AccSpeedFactor;工艺组数（0-4）加速度系数
        /// <summary>
        /// WorkGroup1AccSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup1AccSpeedFactor_Addr = 50222;//WorkGroup1AccSpeedFactor;工艺组数（0-4）加速度系数
        /// <summary>
        /// WorkGroup2AccSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup2AccSpeedFactor_Addr = 50232;//WorkGroup2AccSpeedFactor;工艺组数（0-4）加速度系数
        /// <summary>
        /// WorkGroup3AccSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup3AccSpeedFactor_Addr = 50242;//WorkGroup3AccSpeedFactor;工艺组数（0-4）加速度系数
        /// <summary>
        /// WorkGroup4AccSpeedFactor_Addr 
        /// </summary>
        public const UInt16 WorkGroup4AccSpeedFactor_Addr = 50252;//WorkGroup4AccSpeedFactor;工艺组数（0-4）加速度系数
        /// <summary>
        /// WorkGroup0ArcLimitSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup0ArcLimitSpeedFactor_Addr = 50213;//WorkGroup0ArcLimitSpeedFactor;工艺组数（0-4）限制系数
        /// <summary>
        /// WorkGroup1ArcLimitSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup1ArcLimitSpeedFactor_Addr = 50223;//WorkGroup1ArcLimitSpeedFactor;工艺组数（0-4）限制系数
        /// <summary>
        /// WorkGroup2ArcLimitSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup2ArcLimitSpeedFactor_Addr = 50233;//WorkGroup2ArcLimitSpeedFactor;工艺组数（0-4）限制系数
        /// <summary>
        /// WorkGroup3ArcLimitSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup3ArcLimitSpeedFactor_Addr = 50243;//WorkGroup3ArcLimitSpeedFactor;工艺组数（0-4）限制系数
        /// <summary>
        /// WorkGroup4ArcLimitSpeedFactor_Addr
        /// </summary>
        public const UInt16 WorkGroup4ArcLimitSpeedFactor_Addr = 50253;//WorkGroup4ArcLimitSpeedFactor;工艺组数（0-4）限制系数
        /// <summary>
        /// CCDXPixelFactor_Addr
        /// </summary>
        public const UInt16 CCDXPixelFactor_Addr = 53001;//CCDXPixelFactor
        /// <summary>
        /// CCDYPixelFactor_Addr
        /// </summary>
        public const UInt16 CCDYPixelFactor_Addr = 53002;//CCDYPixelFactor
        /// <summary>
        /// CCDXCamOffset_Addr
        /// </summary>
        public const UInt16 CCDXCamOffset_Addr = 53003;//CCDXCamOffset
        /// <summary>
        /// CCDYCamOffset_Addr
        /// </summary>
        public const UInt16 CCDYCamOffset_Addr = 53004;//CCDYCamOffset
        /// <summary>
        /// CCDMarkNumber_Addr
        /// </summary>
        public const UInt16 CCDMarkNumber_Addr = 53007;//CCDMarkNumber
        /// <summary>
        /// CCDXCamVKOffset_Addr
        /// </summary>
        public const UInt16 CCDXCamVKOffset_Addr = 53017;//CCDXCamVKOffset
        /// <summary>
        /// CCDYCamVKOffset_Addr
        /// </summary>
        public const UInt16 CCDYCamVKOffset_Addr = 53018;//CCDYCamVKOffset
        /// <summary>
        /// GPIOINStart_Addr
        /// </summary>
        public const UInt16 GPIOINStart_Addr = 1000;//GPIOIN start
        /// <summary>
        /// GPIOOUTStart_Addr
        /// </summary>
        public const UInt16 GPIOOUTStart_Addr = 2000;//GPIOOUT start
        /// <summary>
        /// AxisStateStart
        /// </summary>
        public const UInt16 AxisStateStart_Addr = 3000;//AxisState start
        /// <summary>
        /// ServoAlarmStart_Addr
        /// </summary>
        public const UInt16 ServoAlarmStart_Addr = 3100;//ServoAlarm start
        /// <summary>
        /// AxisPosStart_Addr
        /// </summary>
        public const UInt16 AxisPosStart_Addr = 5000;//AxisPos start
        /// <summary>
        /// XAxisPos_Addr
        /// </summary>
        public const UInt16 XAxisPos_Addr = 5000;//XAxisPos
        /// <summary>
        /// YAxisPos_Addr
        /// </summary>
        public const UInt16 YAxisPos_Addr = 5004;//YAxisPos
        /// <summary>
        /// ZAxisPos_Addr
        /// </summary>
        public const UInt16 ZAxisPos_Addr = 5008;//ZAxisPos
        /// <summary>
        /// AAxisPos_Addr
        /// </summary>
        public const UInt16 AAxisPos_Addr = 5012;//AAxisPos
        /// <summary>
        /// BAxisPos_Addr
        /// </summary>
        public const UInt16 BAxisPos_Addr = 5016;//BAxisPos
        /// <summary>
        /// CAxisPos_Addr
        /// </summary>
        public const UInt16 CAxisPos_Addr = 5020;//CAxisPos
        /// <summary>
        /// AxisSpeedStart_Addr
        /// </summary>
        public const UInt16 AxisSpeedStart_Addr = 5400;//AxisSpeed start
        /// <summary>
        /// XAxisSpeed_Addr
        /// </summary>
        public const UInt16 XAxisSpeed_Addr = 5400;//XAxisSpeed
        /// <summary>
        /// YAxisSpeed_Addr
        /// </summary>
        public const UInt16 YAxisSpeed_Addr = 5404;//YAxisSpeed
        /// <summary>
        /// ZAxisSpeed_Addr
        /// </summary>
        public const UInt16 ZAxisSpeed_Addr = 5408;//ZAxisSpeed
        /// <summary>
        /// AAxisSpeed_Addr
        /// </summary>
        public const UInt16 AAxisSpeed_Addr = 5412;//AAxisSpeed
        /// <summary>
        /// BAxisSpeed_Addr
        /// </summary>
        public const UInt16 BAxisSpeed_Addr = 5416;//BAxisSpeed
        /// <summary>
        /// CAxisSpeed_Addr
        /// </summary>
        public const UInt16 CAxisSpeed_Addr = 5420;//CAxisSpeed
        /// <summary>
        /// EncoderPosStart_Addr
        /// </summary>
        public const UInt16 EncoderPosStart_Addr = 5800;//EncoderPos start
        /// <summary>
        /// XEncoderPost_Addr
        /// </summary>
        public const UInt16 XEncoderPost_Addr = 5800;//XEncoderPos
        /// <summary>
        /// YEncoderPost_Addr
        /// </summary>
        public const UInt16 YEncoderPost_Addr = 5804;//YEncoderPos
        /// <summary>
        /// ZEncoderPost_Addr
        /// </summary>
        public const UInt16 ZEncoderPost_Addr = 5808;//ZEncoderPos
        /// <summary>
        /// AEncoderPost_Addr
        /// </summary>
        public const UInt16 AEncoderPost_Addr = 5812;//AEncoderPos
        /// <summary>
        /// BEncoderPost_Addr
        /// </summary>
        public const UInt16 BEncoderPost_Addr = 5816;//BEncoderPos
        /// <summary>
        /// CEncoderPost_Addr
        /// </summary>
        public const UInt16 CEncoderPost_Addr = 5820;//CEncoderPos
        /// <summary>
        /// EncoderABPosStart_Addr
        /// </summary>
        public const UInt16 EncoderABPosStart_Addr = 6200;//EncoderABPos start
        /// <summary>
        /// XEncoderABPos_Addr
        /// </summary>
        public const UInt16 XEncoderABPos_Addr = 6200;//XEncoderABPos
        /// <summary>
        /// YEncoderABPos_Addr
        /// </summary>
        public const UInt16 YEncoderABPos_Addr = 6204;//YEncoderABPos
        /// <summary>
        /// ZEncoderABPos_Addr
        /// </summary>
        public const UInt16 ZEncoderABPos_Addr = 6208;//ZEncoderABPos
        /// <summary>
        /// AEncoderABPos_Addr
        /// </summary>
        public const UInt16 AEncoderABPos_Addr = 6212;//AEncoderABPos
        /// <summary>
        /// BEncoderABPos_Addr
        /// </summary>
        public const UInt16 BEncoderABPos_Addr = 6216;//BEncoderABPos
        /// <summary>
        /// CEncoderABPos_Addr
        /// </summary>
        public const UInt16 CEncoderABPos_Addr = 6220;//CEncoderABPos
        /// <summary>
        /// EncoderZCNTStart_Addr
        /// </summary>
        public const UInt16 EncoderZCNTStart_Addr = 6600;//EncoderZCNT start
        /// <summary>
        /// XEncoderZCNT_Addr
        /// </summary>
        public const UInt16 XEncoderZCNT_Addr = 6600;//XEncoderZCNT
        /// <summary>
        /// YEncoderZCNT_Addr
        /// </summary>
        public const UInt16 YEncoderZCNT_Addr = 6604;//YEncoderZCNT
        /// <summary>
        /// ZEncoderZCNT_Addr
        /// </summary>
        public const UInt16 ZEncoderZCNT_Addr = 6608;//ZEncoderZCNT
        /// <summary>
        /// AEncoderZCNT_Addr
        /// </summary>
        public const UInt16 AEncoderZCNT_Addr = 6612;//AEncoderZCNT
        /// <summary>
        /// BEncoderZCNT_Addr
        /// </summary>
        public const UInt16 BEncoderZCNT_Addr = 6616;//BEncoderZCNT
        /// <summary>
        /// CEncoderZCNT_Addr
        /// </summary>
        public const UInt16 CEncoderZCNT_Addr = 6620;//CEncoderZCNT
        /// <summary>
        /// MiniFactor_Addr
        /// </summary>
        public const UInt16 MiniFactor_Addr = 100;//MiniFactor, unit:mm
        /// <summary>
        /// DistanceMode_Addr
        /// </summary>
        public const UInt16 DistanceMode_Addr = 101;//DistanceMode
        /// <summary>
        /// Distance
        /// </summary>
        public const UInt16 Distance_Addr = 102;//Distance
        /// <summary>
        /// HighOrLowSpeed
        /// </summary>
        public const UInt16 HighOrLowSpeed_Addr = 103;//HighOrLowSpeed
        /// <summary>
        /// WorkStop
        /// </summary>
        public const UInt16 WorkStop_Addr = 104;//WorkStop
        /// <summary>
        /// CurrentToolNumber
        /// </summary>
        public const UInt16 CurrentToolNumber_Addr = 105;//CurrentToolNumber
        /// <summary>
        /// TargetToolNumber
        /// </summary>
        public const UInt16 TargetToolNumber_Addr = 106;//TargetToolNumber
        /// <summary>
        /// CurrentToolType
        /// </summary>
        public const UInt16 CurrentToolType_Addr = 107;//CurrentToolType
        /// <summary>
        /// WorkAlarm_Addr
        /// </summary>
        public const UInt16 WorkAlarm_Addr = 108;//WorkAlarm
        /// <summary>
        /// ScaleEnable_Addr
        /// </summary>
        public const UInt16 ScaleEnable_Addr = 110;//ScaleEnable
        /// <summary>
        /// RotateEnable_Addr
        /// </summary>
        public const UInt16 RotateEnable_Addr = 111;//RotateEnable
        /// <summary>
        /// MirrorEnable_Addr
        /// </summary>
        public const UInt16 MirrorEnable_Addr = 112;//MirrorEnable
        /// <summary>
        /// OutButton0_Addr
        /// </summary>
        public const UInt16 OutButton0_Addr = 120;//OutButton0
        /// <summary>
        /// OutButton1_Addr
        /// </summary>
        public const UInt16 OutButton1_Addr = 121;//OutButton1
        /// <summary>
        /// OutButton2_Addr
        /// </summary>
        public const UInt16 OutButton2_Addr = 122;//OutButton2
        /// <summary>
        /// OutButton3_Addr
        /// </summary>
        public const UInt16 OutButton3_Addr = 123;//OutButton3
        /// <summary>
        /// OutButton4_Addr
        /// </summary>
        public const UInt16 OutButton4_Addr = 124;//OutButton4
        /// <summary>
        /// OutButton5_Addr
        /// </summary>
        public const UInt16 OutButton5_Addr = 125;//OutButton5
        /// <summary>
        /// OutButton6_Addr
        /// </summary>
        public const UInt16 OutButton6_Addr = 126;//OutButton6
        /// <summary>
        /// OutButton7_Addr
        /// </summary>
        public const UInt16 OutButton7_Addr = 127;//OutButton7
        /// <summary>
        /// OutButton8_Addr
        /// </summary>
        public const UInt16 OutButton8_Addr = 128;//OutButton8
        /// <summary>
        /// OutButton9_Addr
        /// </summary>
        public const UInt16 OutButton9_Addr = 129;//OutButton9
        /// <summary>
        /// BrokenX_Addr
        /// </summary>
        public const UInt16 BrokenX_Addr = 140;//BrokenX
        /// <summary>
        /// BrokenY_Addr
        /// </summary>
        public const UInt16 BrokenY_Addr = 141;//BrokenY
        /// <summary>
        /// BrokenZ_Addr
        /// </summary>
        public const UInt16 BrokenZ_Addr = 142;//BrokenZ
        /// <summary>
        /// BrokenA_Addr
        /// </summary>
        public const UInt16 BrokenA_Addr = 143;//BrokenA
        /// <summary>
        /// BrokenB_Addr
        /// </summary>
        public const UInt16 BrokenB_Addr = 144;//BrokenB
        /// <summary>
        /// BrokenC_Addr
        /// </summary>
        public const UInt16 BrokenC_Addr = 145;//BrokenC
        /// <summary>
        /// BrokenLineindex_Addr
        /// </summary>
        public const UInt16 BrokenLineindex_Addr = 146;//BrokenLineindex
        /// <summary>
        /// IsFileWork_Addr
        /// </summary>
        public const UInt16 IsFileWork_Addr = 147;//IsFileWork
        /// <summary>
        /// IsBroken_Addr
        /// </summary>
        public const UInt16 IsBroken_Addr = 148;//IsBroken
        /// <summary>
        /// XTrackPoint_Addr
        /// </summary>
        public const UInt16 XTrackPoint_Addr = 150;//XTrackPoint
        /// <summary>
        /// YTrackPoint_Addr
        /// </summary>
        public const UInt16 YTrackPoint_Addr = 151;//YTrackPoint
        /// <summary>
        /// ZTrackPoint_Addr
        /// </summary>
        public const UInt16 ZTrackPoint_Addr = 152;//ZTrackPoint
        /// <summary>
        /// ATrackPoint_Addr
        /// </summary>
        public const UInt16 ATrackPoint_Addr = 153;//ATrackPoint
        /// <summary>
        /// BTrackPoint_Addr
        /// </summary>
        public const UInt16 BTrackPoint_Addr = 154;//BTrackPoint
        /// <summary>
        /// CTrackPoint_Addr
        /// </summary>
        public const UInt16 CTrackPoint_Addr = 155;//CTrackPoint
        /// <summary>
        /// RapidSpeed_Addr
        /// </summary>
        public const UInt16 RapidSpeed_Addr = 160;//RapidSpeed
        /// <summary>
        /// FeedSpeed_Addr
        /// </summary>
        public const UInt16 FeedSpeed_Addr = 161;//FeedSpeed
        /// <summary>
        /// SpindleSpeed_Addr
        /// </summary>
        public const UInt16 SpindleSpeed_Addr = 162;//SpindleSpeed
        /// <summary>
        /// LineIndex_Addr
        /// </summary>
        public const UInt16 LineIndex_Addr = 163;//LineIndex
        /// <summary>
        /// WorkpieceStart
        /// </summary>
        public const UInt16 XWorkpiece_Addr = 170;//XWorkpiece
        /// <summary>
        /// YWorkpiece_Addr
        /// </summary>
        public const UInt16 YWorkpiece_Addr = 171;//YWorkpiece
        /// <summary>
        /// ZWorkpiece_Addr
        /// </summary>
        public const UInt16 ZWorkpiece_Addr = 172;//ZWorkpiece
        /// <summary>
        /// AWorkpiece_Addr
        /// </summary>
        public const UInt16 AWorkpiece_Addr = 173;//AWorkpiece
        /// <summary>
        /// BWorkpiece_Addr
        /// </summary>
        public const UInt16 BWorkpiece_Addr = 174;//BWorkpiece
        /// <summary>
        /// CWorkpiece_Addr
        /// </summary>
        public const UInt16 CWorkpiece_Addr = 175;//CWorkpiece
        /// <summary>
        /// PublicOffsetStart
        /// </summary>
        public const UInt16 XPublicOffset_Addr = 180;//XPublicOffset
        /// <summary>
        /// YPublicOffset_Addr
        /// </summary>
        public const UInt16 YPublicOffset_Addr = 181;//YPublicOffset
        /// <summary>
        /// ZPublicOffset_Addr
        /// </summary>
        public const UInt16 ZPublicOffset_Addr = 182;//ZPublicOffset
        /// <summary>
        /// APublicOffset_Addr
        /// </summary>
        public const UInt16 APublicOffset_Addr = 183;//APublicOffset
        /// <summary>
        /// BPublicOffset_Addr
        /// </summary>
        public const UInt16 BPublicOffset_Addr = 184;//BPublicOffset
        /// <summary>
        /// CPublicOffset_Addr
        /// </summary>
        public const UInt16 CPublicOffset_Addr = 185;//CPublicOffset
        /// <summary>
        /// XBack_Addr
        /// </summary>
        public const UInt16 XBack_Addr = 190;//XBack
        /// <summary>
        /// YBack_Addr
        /// </summary>
        public const UInt16 YBack_Addr = 191;//YBack
        /// <summary>
        /// ZBack_Addr
        /// </summary>
        public const UInt16 ZBack_Addr = 192;//ZBack
        /// <summary>
        /// ABack_Addr
        /// </summary>
        public const UInt16 ABack_Addr = 193;//ABack
        /// <summary>
        /// BBack_Addr
        /// </summary>
        public const UInt16 BBack_Addr = 194;//BBack
        /// <summary>
        /// CBack_Addr
        /// </summary>
        public const UInt16 CBack_Addr = 195;//CBack
        /// <summary>
        /// MarkNumber_Addr
        /// </summary>
        public const UInt16 MarkNumber_Addr = 20000;//MarkNumber
        /// <summary>
        /// FirstMarkOrientation_Addr
        /// </summary>
        public const UInt16 FirstMarkOrientation_Addr = 20001;//FirstMarkOrientation
        /// <summary>
        /// XMark0Original_Addr
        /// </summary>
        public const UInt16 XMark0Original_Addr = 20002;//XMark0Original
        /// <summary>
        /// YMark0Original_Addr
        /// </summary>
        public const UInt16 YMark0Original_Addr = 20003;//YMark0Original
        /// <summary>
        /// XMark1Original_Addr
        /// </summary>
        public const UInt16 XMark1Original_Addr = 20004;//XMark1Original
        /// <summary>
        /// YMark1Original_Addr
        /// </summary>
        public const UInt16 YMark1Original_Addr = 20005;//YMark1Original
        /// <summary>
        /// XMark2Original_Addr
        /// </summary>
        public const UInt16 XMark2Original_Addr = 20006;//XMark2Original
        /// <summary>
        /// YMark2Original_Addr
        /// </summary>
        public const UInt16 YMark2Original_Addr = 20007;//YMark2Original
        /// <summary>
        /// XMark3Original_Addr
        /// </summary>
        public const UInt16 XMark3Original_Addr = 20008;//XMark3Original
        /// <summary>
        /// YMark3Original_Addr
        /// </summary>
        public const UInt16 YMark3Original_Addr = 20009;//YMark3Original
        /// <summary>
        /// XMark0Actual_Addr
        /// </summary>
        public const UInt16 XMark0Actual_Addr = 20010;//XMark0Actual
        /// <summary>
        /// YMark0Actual_Addr
        /// </summary>
        public const UInt16 YMark0Actual_Addr = 20011;//YMark0Actual
        /// <summary>
        /// XMark1Actual_Addr
        /// </summary>
        public const UInt16 XMark1Actual_Addr = 20012;//XMark1Actual
        /// <summary>
        /// YMark1Actual_Addr
        /// </summary>
        public const UInt16 YMark1Actual_Addr = 20013;//YMark1Actual
        /// <summary>
        /// XMark2Actual_Addr
        /// </summary>
        public const UInt16 XMark2Actual_Addr = 20014;//XMark2Actual
        /// <summary>
        /// YMark2Actual_Addr
        /// </summary>
        public const UInt16 YMark2Actual_Addr = 20015;//YMark2Actual
        /// <summary>
        /// XMark3Actual_Addr
        /// </summary>
        public const UInt16 XMark3Actual_Addr = 20016;//XMark3Actual
        /// <summary>
        /// YMark3Actual_Addr
        /// </summary>
        public const UInt16 YMark3Actual_Addr = 20017;//YMark3Actual
        /// <summary>
        /// XMarkStart_Addr
        /// </summary>
        public const UInt16 XMarkStart_Addr = 20020;//XMarkStart
        /// <summary>
        /// YMarkStart_Addr
        /// </summary>
        public const UInt16 YMarkStart_Addr = 20021;//YMarkStart
    }
}
