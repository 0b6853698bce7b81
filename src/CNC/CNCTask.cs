/*
 * Keeps the network, work-state and fine-tuning fields of the CNC task. It passes alarm input and
 * output settings to the Process instance that Process.GetInstance returns when the field is set
 * up.
 */
using Param;
using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using OpenCvSharp;
using System.Windows;
using System.Windows.Forms;

namespace CNC
{
    public partial class CNCTask
    {
        private const string CNCVersion = "1.0.0";
        private const string CNCVersionDate = "2019/07/22";

        #region 网络连接
        private bool IsConnected = false;                   //与控制端的连接状态
        private string DevAddr = "192.168.168.111";     //服务器IP地址
        private UInt16 DevPort;                            //服务器端口
        private string LocalAddr = "127.0.0.1";                    //本地IP地址
        private UInt16 LocalPort;                          //本地端口

        private UInt32 NetOverTime;    //TCP通信最大丢包时间,微秒
        private UInt32 NetOverTimeTotal;   //单个数据包通信周期
        private UInt32 ReSendCount;    //TCP通信通信累次发送周期
        private Int32 DevID = 0;
        #endregion 网络连接

        private bool WorkPauseSta;
        private bool HandWheel;
        private string EXEDir;
        private float FineTuningAxisX;
        private float FineTuningAxisY;
        private float FineTuningAxisZ;

        /// <summary>
        /// Holds an address as four separate octets rather than a string, so it is set field by
        /// field.
        /// </summary>
        private myIPAddrParam myIPAddr = new myIPAddrParam
        {
            addIP1 = 192,
            addIP2 = 168,
            addIP3 = 1,
            addIP4 = 9
        };

        private bool DevComStop;
        private Thread ThreadWorking;
        /// <summary>
        /// Fetched once, in the field initializer, so every call on this CNCTask reaches the same
        /// adapter object.
        /// </summary>
        private Process MDRCCNC_CNCAdapter = Process.GetInstance();

        #region 报警设置
        /// <summary>
        /// NoInlining makes the JIT keep this as a separate method with its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MDRCNC_SetBreakIO(ParamIOItem Breakin, ParamIOItem BreakOut)
        {
            MDRCCNC_CNCAdapter.SetBreakIO(Breakin, BreakOut);
        }
        #endregion

        /// <summary>
        /// Each octet is a plain int, and nothing here limits it to 0–255.
        /// </summary>
        public struct myIPAddrParam
        {
            public int addIP1;
            public int addIP2;
            public int addIP3;
            public int addIP4;
        }
    }
}
