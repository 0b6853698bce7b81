/*
 * Declares the managed side of the native DevCom.dll motion-controller library. It has an error
 * enum that most native calls return, blittable structs shared with native code by pointer, and
 * static cdecl P/Invoke entry points. The dev_ calls set up the library environment, timing and a
 * UDP registration that returns an Int32. Every Link_ call, and dev_InquireConnected, takes an
 * Int32 device value as its first argument and reports its status as a DeviceErr. Results come
 * back through ref parameters, caller-supplied byte arrays, IntPtr buffers or struct pointers, so
 * the struct layouts here must match what the library expects.
 */
using System;
using System.Runtime.InteropServices;

namespace CNC
{
    /// <summary>
    /// Apart from the nested types and the single instance field at the end, every member is a
    /// static extern, so most callers never need an instance.
    /// </summary>
    public class DevCom
    {
        /// <summary>
        /// The underlying type is int, so each native function declared to return DeviceErr must
        /// hand back a 32-bit integer. A returned number with no name here still converts without
        /// error and prints as a plain number, so test against Dev_NOErr rather than assume every
        /// code has a member.
        /// </summary>
        public enum DeviceErr
        {
            /// <summary>
            /// Zero means success, and default(DeviceErr) is also this value, so a DeviceErr
            /// variable that was never assigned reads as success.
            /// </summary>
            Dev_NOErr = 0,                  // 成功
            // 远程部分错误
            Dev_RemoteUnkownCmd = 1,//未识别指令
            Dev_RemoteDataLenErr = 2,//数据长度错误
            Dev_RemoteCRCErr = 3,//校验错误
            Dev_RemoteGeneralErr = 4,//通用错误
            Dev_RemoteRunErr = 5,//执行错误
            Dev_RemoteDisconnect = 6,//未连接
            Dev_RemoteUnknowErr = 7,//未知错误
                                    // 本地部分错误
            Dev_LinkUninit = 8,
            /// <summary>
            /// The local codes continue straight on from the remote ones, with no gap, from 8 to
            /// 25.
            /// </summary>
            Dev_SendDataErr = 9,
            Dev_PackCRCErr = 10,        // 数据包CRC校验错误
            Dev_PackHeaderErr = 11,     // 数据包头部标记错误
            Dev_PackSNLessthen = 12,    // 数据包SN小于指定SN
            Dev_PackSNMorethen = 13,    // 数据包SN大于指定SN
            Dev_PackLengthErr = 14,     // 数据包长度错误（太小小于12或大于本地缓存长度）
            Dev_PackFCmdUnkown = 15,    // 一级指令错误
            Dev_PackSCmdUnkown = 16,    // 二级指令错误
            Dev_IDNotExist = 17,        // 设备ID不存在
            Dev_ManagerNotInit = 18,    // 链接测试工具未初始化
            Dev_ManagerBusy = 19,       // 控制管理繁忙
            Dev_AddrNotMatch = 20,      // 设备地址不匹配
            Dev_LinkDevNotReg = 21,     // 链接设备未注册
            Dev_LinkTimeOut = 22,       // 链接通信超时
            Dev_ReceiveDataErr = 23,    // 接收数据不正确
            Dev_RemoteNotResponse = 24, // 对方不响应
            Dev_RemoteReset = 25,       // 对方设备已重启，你需要重新链接

            // EEPROM相关错误
            EEPROM_WRITE_FAIL = 26,
            EEPROM_READ_FAIL = 27,
            EEPROM_ADDRESS_ERROR = 28,
            EEPROM_WRITE_CHECK_FAIL = 29,

            // PROTOCOL相关错误
            DEVICE_COMMAND_EXECUTE_ERROR = 30,
            FIRMWARE_INFO_VERSION_ERROR = 31,

            RTC_TIME_ERROR = 32,
            SN_A_UNEQUAL = 33,
            SN_B_UNEQUAL = 34,
            DATA_LENGTH_ERROR = 35,
            PI_VERSION_UNSUPPORTED = 36,
            PI_CHECK_ERROR = 37,
            WRITE_FLASH_ERROR = 38,
            SN_CHECK_ERROR = 39,
            MACHINE_ID_UNEQUAL = 40,
            AUTH_CODE_CHECK_ERROR = 41,
            AUTH_DURATION_TYPE_ERROR = 42,
            PI_VERSION_DISMATCH = 43,
            SN_UNEQUAL = 44,
            RTC_NO_EXISTS_OR_BAD = 45,
            RTC_DISABLE = 46,

            WRITE_I2C_ERROR = 47,
            READ_I2C_ERROR = 48,
            NO_SN_IN_DATA = 49,
            FIRMWARE_DISMATCH = 50,
            FIRMWARE_OPEN_ERROR = 51,
            FIRMWARE_CHECK_ERROR = 52,
            FIRMWARE_VERSION_ERROR = 53,
            Pi_File_OpenErr = 54,
            Firmware_ProgressErr = 55,
            Pi_Name_NotNullErr = 56,
            Pi_File_OpenFailedErr = 57,
            /// <summary>
            /// Sits at 255, far past the 0–57 run, so a range check such as value &lt;=
            /// Pi_File_OpenFailedErr does not include it.
            /// </summary>
            Link_Send_UnKnowCmd = 255   //未知发送指令
        }

        /// <summary>
        /// This struct has no StructLayout attribute, so the default sequential layout applies. Cmd
        /// is at offset 0, NC_CtrlBit is aligned to offset 4 after three padding bytes, and the
        /// eight 8-byte axis entries start at offset 8, so sizeof gives 72.
        /// Link_F07_GetServoInternalState passes a pointer to it, so the native side works on
        /// exactly this layout.
        /// </summary>
        public struct SystemServoMonitorCmd
        {
            public byte Cmd;
            public int NC_CtrlBit;    // NC发送的控制字
            /// <summary>
            /// The eight axes are separate fields rather than an array, which keeps the struct
            /// blittable for pointer passing; code that loops over axes must name each field.
            /// </summary>
            public ServoMonitorCmd Axis0;
            public ServoMonitorCmd Axis1;
            public ServoMonitorCmd Axis2;
            public ServoMonitorCmd Axis3;
            public ServoMonitorCmd Axis4;
            public ServoMonitorCmd Axis5;
            public ServoMonitorCmd Axis6;
            public ServoMonitorCmd Axis7;
        }

        /// <summary>
        /// MacId is at offset 0 and Setting_Data is aligned to offset 4, so each entry takes 8
        /// bytes including three padding bytes.
        /// </summary>
        public struct ServoMonitorCmd
        {
            public byte MacId;      // 此参数配置伺服监控对应的驱动器的站号(最大0x127)
            public Int32 Setting_Data;
        };

        /// <summary>
        /// Eight floats fill offsets 0–31, LineIndex sits at 32 and GcodeType at 36, and padding
        /// rounds the size up to 40, which is what Marshal.SizeOf reports. Copying 100 points into
        /// an unmanaged buffer therefore takes 4000 bytes.
        /// </summary>
        public struct TrackPoint
        {
            public float PointX;
            public float PointY;
            public float PointZ;
            public float PointA;
            /// <summary>
            /// PointC comes before PointB, and the layout depends on that order; swapping the two
            /// fields would swap the values at offsets 16 and 20.
            /// </summary>
            public float PointC;
            public float PointB;
            public float Speed;
            public float SpindleSpeed;
            public uint LineIndex;
            public byte GcodeType;
        }

        /// <summary>
        /// 服务器驱动器使能所需要的数据
        /// </summary>
        public struct ServoSta
        {
            /// <summary>
            /// Eight one-byte flags fill offsets 0–7, so Pos falls on offset 8 without padding and
            /// the struct is 12 bytes.
            /// </summary>
            public byte Servo_Active;   // 伺服使能标志
            public byte Aervo_Ready;    // 伺服准备好标志
            public byte Alarm;          // 伺服报警标志
            public byte Warning;        // 伺服报警标志
            public byte Torque_limited; // 伺服回复标志
            public byte Homing_Complete;//回零完成标志
            public byte In_Progress;    // 回零进行中标志
            public byte In_Position;    // 轴就绪状态
            public Int32 Pos;          // 伺服当前位置(0x6064)
        }

        /// <summary>
        /// A byte followed by an Int32 leaves three padding bytes, so the struct is 8 bytes.
        /// Link_F07_ServoGetInfoPackge takes a pointer to this type.
        /// </summary>
        public struct ServoInfo
        {
            public byte Info;
            public Int32 Pos;
        }

        /// <summary>
        /// Each import names DevCom.dll with the cdecl convention, so the caller cleans up the
        /// stack. The DLL is loaded on the first call to any entry point, and a missing file shows
        /// up then as DllNotFoundException.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void dev_Environment_Init();

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void dev_LinkLib_exit();

        /// <summary>
        /// Takes three unsigned settings and returns nothing, so the caller has no status from
        /// which to learn whether they were accepted.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void dev_LinkLib_Config(UInt32 tickTime_ms, UInt32 readTime_ms, UInt32 resendCount);

        /// <summary>
        /// Returns a raw Int32, not a DeviceErr. The default overTime of 100000 is inserted by the
        /// C# compiler at each call site that omits it, not by the native library.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 dev_LinkLib_Init(UInt32 overTime = 100000);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void dev_LinkLib_Release();

        /// <summary>
        /// Each address is a byte array sent without a length, so its size and encoding are set by
        /// agreement with the native side. A byte array is blittable, so the runtime pins it and
        /// passes a pointer to its first element. The Int32 result is not a DeviceErr.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 dev_regDev_udp(byte[] devAddr, ushort devPort, byte[] localAddr, ushort localPort);

        /// <summary>
        /// status is passed by reference, so the native code writes straight into the caller's
        /// variable, while the DeviceErr reports whether the query itself ran.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr dev_InquireConnected(Int32 devID, ref byte status);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F00_GetVerMotion(Int32 devID, ref UInt32 ver);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F00_GetVerFPGA(Int32 devID, ref UInt32 ver);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F00_GetVerBoot(Int32 devID, ref UInt32 ver);

        /// <summary>
        /// When the caller omits it, the 5000 ms timeout is compiled into that call.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_Connect(Int32 devID, UInt32 timeOut_ms = 5000);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_Disconnect(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_GetBoardID(Int32 devID, ref UInt32 id);

        /// <summary>
        /// data is an unmanaged pointer with a 16-bit size, so one call can describe at most 65535
        /// bytes. The caller allocates and fills that memory, for example with
        /// Marshal.AllocHGlobal, frees it afterward, and keeps it valid for the whole call.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_Authorize(Int32 devID, IntPtr data, UInt16 size, ref byte ret);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_GetAuthResidualDuration(Int32 devID, ref UInt32 ret);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_GetAuthUsedDuration(Int32 devID, ref UInt32 ret);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_GetAuthTotalDuration(Int32 devID, ref UInt32 ret);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_GetAuthorizationCheckNumber(Int32 devID, ref UInt32 ret);

        /// <summary>
        /// The byte array is pinned for the duration of the call, and the count comes back through
        /// w_size, which can be compared with size.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_WriteI2C(Int32 devID, UInt32 addr, byte[] data, UInt32 size, ref UInt32 w_size);

        /// <summary>
        /// Unlike the write, data is an IntPtr here, so the caller supplies an unmanaged buffer of
        /// at least size bytes and reads r_size to learn how many were filled.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F01_ReadI2C(Int32 devID, UInt32 addr, UInt32 size, IntPtr data, ref UInt32 r_size);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_EMCStop(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_StopAxis(Int32 devID, byte axis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetGpOutBit(Int32 devID, byte index, byte value);

        /// <summary>
        /// A UInt64 gives room for 64 input bits in one call, written through the reference.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetGpIn(Int32 devID, ref UInt64 value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetGpOut(Int32 devID, ref UInt64 value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetLmtGpInValue(Int32 devID, byte axis, byte LmtPInIndex, byte LmtPInValue, byte LmtOrgInIndex, byte LmtOrgValue, byte LmtNInIndex, byte LmtNInValue);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetLmtEnable(Int32 devID, byte axis, byte LmtPosOn, byte LmtOrgOn, byte LmtNegOn);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetAxisPos(Int32 devID, byte axis, Int32 pos);

        /// <summary>
        /// Eight separate ref Int32 arguments, A0 to A7, each receive one value, so the caller must
        /// pass all eight even when it needs fewer.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetPos(Int32 devID, ref Int32 A0, ref Int32 A1, ref Int32 A2, ref Int32 A3, ref Int32 A4, ref Int32 A5, ref Int32 A6, ref Int32 A7);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetMotionDirMod(Int32 devID, UInt16 mod);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetMotionStatus(Int32 devID, ref UInt32 status);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_StopAllAxisMove(Int32 devID);

        /// <summary>
        /// This call returns two results: the DeviceErr for the exchange, and an int written
        /// through result.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_AxisMove(Int32 devID, byte axis, Int32 len, UInt32 initSpeed, UInt32 acc, UInt32 speed, ref int result);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetEncodePos(Int32 devID, ref Int32 pos);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetEncodePos(Int32 devID, Int32 pos);

        /// <summary>
        /// scale_1 and scale_2 are unsigned 16-bit values while value is a signed 32-bit value, and
        /// each is written back through its own reference.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetHandleWheelVal(Int32 devID, ref UInt16 scale_1, ref UInt16 scale_2, ref Int32 value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetHandwheel(Int32 devID, byte en, byte mode);

        /// <summary>
        /// The float is passed by value under cdecl, with no conversion on the managed side.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetSpindleSpeed(Int32 devID, float value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetSpindleSpeed(Int32 devID, ref float value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_GetAxisSpeed(Int32 devID, byte axis, ref UInt32 value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetAxisBind(Int32 devID, byte axis, byte isBind, byte bindAxis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetPosLimitEn(Int32 devID, byte axis, byte en);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetPosLimit(Int32 devID, byte axis, Int32 MinPos, Int32 MaxPos);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_AxisAbsMove(Int32 devID, byte axis, Int32 pos, UInt32 initSpeed, UInt32 acc, UInt32 speed, ref int result);

        /// <summary>
        /// dir is a signed Int32, unlike the unsigned speed and acceleration arguments that follow
        /// it.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_AxisContinuMove(Int32 devID, byte axis, Int32 dir, UInt32 initSpeed, UInt32 acc, UInt32 speed, ref int result);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetHWAxisINAddr(Int32 devID, byte AxisIN0, byte AxisIN1, byte AxisIN2, byte AxisIN3, byte AxisIN4, byte AxisIN5);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_SetHWMulInPulse(Int32 devID, Int32 MulIn0, Int32 MulIn1, Int32 MulIn2);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_VibrationOn(Int32 devID, byte Axis, Int32 MinPos, Int32 MaxPos, UInt32 StartV, UInt32 Acc, UInt32 Speed, ref UInt32 res);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_VibrationOff(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_RotateEn(Int32 devID, byte Axis, byte En);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F02_RotateCycle(Int32 devID, byte Axis, UInt32 Cycle);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_StopMotion(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_StopTrack(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetScaleK(Int32 devID, byte axis, float value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetSpeedK(Int32 devID, float G00value, float G01value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_GetSpeedK(Int32 devID, ref float G00value, ref float G01value);

        /// <summary>
        /// Takes seven UInt32 settings in one call, so their order must match the native signature
        /// exactly; the marshaler checks only types, not meaning.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetTrackSpeed(Int32 devID, UInt32 startSpeed, UInt32 LAcc, UInt32 RAcc, UInt32 LCSpeed, UInt32 RCSpeed, UInt32 ShortLength, UInt32 SAcc);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_ClearTrackBuffer(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_StartTrack(Int32 devID);

        /// <summary>
        /// data must point to unmanaged memory that the caller owns for the whole call. size is
        /// passed in and rsize is written back through its reference.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SendTrackLines(Int32 devID, IntPtr data, UInt32 size, ref UInt32 rsize);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetTrackEndIndex(Int32 devID, UInt32 index);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetTrackIndex(Int32 devID, UInt32 index);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_GetTrackCurrentIndex(Int32 devID, ref UInt32 index);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetTrackSmoothTime(Int32 devID, UInt32 value);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_TrackLayoutTurn(Int32 devID, byte on);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_GetTrackSpeed(Int32 devID, ref UInt32 speed);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_SetMoveCombine(Int32 devID, byte axis0, byte axis1, byte axis2, byte axis3, byte axis4);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F03_GetMoveCombine(Int32 devID, ref byte axis0, ref byte axis1, ref byte axis2, ref byte axis3, ref byte axis4);

        /// <summary>
        /// The size comes before the data pointer here, the opposite of Link_F01_Authorize, so
        /// arguments cannot be copied blindly between the two calls.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F04_RS485Send(Int32 devID, UInt16 size, IntPtr data);

        /// <summary>
        /// data is an IntPtr array marked [In, Out], so the marshaler passes the pointer values in
        /// and copies any entries the native code changes back out. IsReceived and r_size are
        /// written through references.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F04_RS485Receive(Int32 devID, ref byte IsReceived, [In, Out] IntPtr[] data, ref ushort r_size);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F06_WriteOneByteRegister(Int32 devID, UInt16 Addr, byte Data);

        /// <summary>
        /// The four bytes are passed through an IntPtr, so the caller must point it at memory that
        /// holds them. devID is declared int, which is the same type as Int32.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F06_WriteFourByteRegister(int devID, UInt16 Addr, IntPtr Data);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F06_ReadRegister(Int32 devID);

        /// <summary>
        /// These register readers take only an address, with no device value, and return the value
        /// directly with no DeviceErr.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ReadRegisterUint8(ushort Addr);
        /// <summary>
        /// The return type is a signed short, so a register holding 0xFFFF comes back as -1; cast
        /// to ushort to read it as unsigned.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern short ReadRegisterUint16(ushort Addr);
        /// <summary>
        /// The return type is a signed Int32, so 0xFFFFFFFF comes back as -1; cast to uint to read
        /// it as unsigned.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 ReadRegisterUint32(ushort Addr);

        /// <summary>
        /// The writers return a byte instead of a DeviceErr, so their status cannot be compared
        /// with Dev_NOErr directly.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte WriteRegisterUint32(ushort Addr, UInt32 data);
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte WriteRegisterUint8(ushort Addr, byte data);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoRestart(Int32 devID);

        /// <summary>
        /// servosta is a single byte written back through its reference, while the DeviceErr covers
        /// the exchange.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoIsRestart(Int32 devID, ref byte servosta);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoAlamClear(Int32 devID, byte axis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoOn(Int32 devID, byte axis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoOff(Int32 devID, byte axis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_SetCoordinateModel(Int32 devID, byte model);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_GetCoordinateModel(Int32 devID, ref byte model);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ClearServoABSCircle(Int32 devID, byte axis);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoAllOff(Int32 devID);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_F07_ServoAllOn(Int32 devID);

        /// <summary>
        /// As an unsafe extern, calling it needs an unsafe context and a build that allows unsafe
        /// code. The marshaler does not pin a raw pointer, so it must point at a stack local or at
        /// memory held by a fixed statement.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern DeviceErr Link_F07_ServoGetInfoPackge(Int32 devID, ServoInfo* info);

        /// <summary>
        /// The pointer addresses a 72-byte SystemServoMonitorCmd, under the same unsafe and pinning
        /// rules as the call above.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern DeviceErr Link_F07_GetServoInternalState(int devID, SystemServoMonitorCmd* SSMC);

        /// <summary>
        /// The int is written through its reference on each call, so callers poll it.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_GetUpdateProcess(Int32 devID, ref int process);

        /// <summary>
        /// The file path is passed as bytes rather than a string, so the caller chooses the text
        /// encoding, and any terminator, when building the array.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_UpdateFireware(Int32 devID, byte[] updateFilePath);

        /// <summary>
        /// sn is an output buffer that the caller allocates. As a blittable array it is pinned, so
        /// bytes written by the native code appear in the caller's array. No length goes with it,
        /// so the array must be at least as long as the native side writes.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_GetSerialNumber(Int32 devID, byte[] sn);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_GetCheckNumber(Int32 devID, byte[] cn);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_AuthorizationRegister(Int32 devID, byte[] authCode);

        /// <summary>
        /// The UInt64 is written through the reference.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_GetAvailAuthTime(Int32 devID, ref UInt64 time);

        /// <summary>
        /// Like the firmware path, piFilePath is a caller-encoded byte array with no length
        /// argument.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_ExportPiFile(Int32 devID, byte[] piFilePath);

        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_ImportPiFile(Int32 devID, byte[] PiFilePath);

        /// <summary>
        /// Takes only the device value; any data it needs comes from the native library, since none
        /// is passed from here.
        /// </summary>
        [DllImport("DevCom.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern DeviceErr Link_Misc_PCLinkTimeSync(Int32 devID);

        /// <summary>
        /// This is an instance field, unlike every other member, so it starts at 0 in each new
        /// DevCom and is reachable only through an instance.
        /// </summary>
        public int SizeSSMC;
    }
}
