/*
 * Holds the working state of a G-code analyser: lists of parsed instructions and named tasks, the
 * last value seen for each address letter, machine and work-coordinate extents, and the rapid and
 * feed path lengths and simulated time it accumulates. Apart from an empty static constructor, its
 * members give access to this state. Getters return the length and time accumulators, and a
 * property reads and writes the simulation-mode flag. The static lock objects are shared by every
 * instance, so locking on them excludes callers across all analysers, not just one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Collections.Concurrent;
using Param;


namespace CNC
{
    public class GCodeAnalysis
    {
        /// <summary>
        /// Declared internal rather than private, so other types in the assembly can read it;
        /// 0x10000 equals 65536.
        /// </summary>
        internal const int TaskPageSize = 0x10000;
        const int MaxTaskPage = 512;
        const int MaxFileListCount = 10000;
        private static GCodeAnalysis _instance = null;
        /// <summary>
        /// Readonly, so the object used as a lock cannot be replaced while a caller holds it.
        /// </summary>
        private static readonly object syncRoot = new object();
        private List<Instruction> ListInstruction = null;//G代码解析指令列表
        private List<CodeTask> ListCodeTask = null;//G代码任务列表列表
        private float LastF = 0;//上一次F值
        /// <summary>
        /// Static, so locking on it excludes callers in every instance, although ListInstruction
        /// itself belongs to each instance.
        /// </summary>
        private static object mutex_ListInstruction = new object();
        private static object pause = new object();
        private bool IsSimulationMode = false;
        private int SimulationSpeed = -1;
        private bool IsBrokenPointStart = false;
        private int BrokenPointGType = 0;
        private int Currentfp = 0;
        private int FlatSet = 0;

        #region 系统数据寄存器
        /// <summary>
        /// Every register in this region starts at 0, and LastQVector3D starts at its default
        /// value.
        /// </summary>
        float LastS = 0;//上一次S值
        float LastT = 0;//上一次T值
        float LastG = 0;//上一次G值
        float LastM = 0;//上一次M值
        float LastX = 0;//上一次X值
        float LastY = 0;//上一次Y值
        float LastZ = 0;//上一次Z值
        float LastA = 0;//上一次A值
        float LastB = 0;//上一次B值
        float LastC = 0;//上一次C值
        float LastV = 0;//上一次V值
        float LastP = 0;//上一次P值
        float LastQ = 0;//上一次Q值
        float LastR = 0;//上一次R值
        float MaxX = 0;//最大X坐标
        float MaxY = 0;//最大Y坐标
        float MaxZ = 0;//最大Z坐标
        float MaxA = 0;//最大A坐标
        float MaxB = 0;//最大B坐标
        float MaxC = 0;//最大C坐标
        float MaxV = 0;//最大V坐标
        float MinX = 0;//最小X坐标
        float MinY = 0;//最小Y坐标
        float MinZ = 0;//最小Z坐标
        float MinA = 0;//最小A坐标
        float MinB = 0;//最小B坐标
        float MinC = 0;//最小C坐标
        float MinV = 0;//最小V坐标
        //工作坐标系
        float MaxX_F = 0;//最大X工作坐标
        float MaxY_F = 0;//最大Y工作坐标
        float MaxZ_F = 0;//最大Z工作坐标
        float MaxA_F = 0;//最大A工作坐标
        float MaxB_F = 0;//最大B工作坐标
        float MaxC_F = 0;//最大C工作坐标
        float MaxV_F = 0;//最大V工作坐标
        float MinX_F = 0;//最小X工作坐标
        float MinY_F = 0;//最小Y工作坐标
        float MinZ_F = 0;//最小Z工作坐标
        float MinA_F = 0;//最小A工作坐标
        float MinB_F = 0;//最小B工作坐标
        float MinC_F = 0;//最小C工作坐标
        float MinV_F = 0;//最小V工作坐标

        /// <summary>
        /// Lengths and time are double while coordinates are float, so totals summed over many
        /// moves keep more precision than the values added into them.
        /// </summary>
        double G00Length = 0;
        double G01Length = 0;
        double SimTime = 0;
        float G00Speed = 0;
        float G01Speed = 0;
        int TypeInterpolation = 1;//插补类型
        int LastGNumber = 0;//上一次G代码的值
        /// <summary>
        /// Starts true, so coordinates count as absolute until this flag is cleared.
        /// </summary>
        bool isAbsCoorMode = true;//判断绝对坐标或增量坐标
        int LastAddr = 0;//上一次计算结果寄存器
        int TaskCount = 0;
        int LastIFAddr = 0;
        int CurentInsAddr = 0;
        int SystemVarCount = 0;
        float LastG98Z = 0;
        float LastG98ZLowData = 0;
        int DrillReturnType = 0;//钻孔循环退刀类型
        RVector LastQVector3D;
        bool IsFileWork = false;
        #endregion

        private bool IsFirstT = true;
        private int cyclesTimes = 0;
        private int cyclesInterval = 0;
        private int cyclesTimesTotal = 0;
        private bool VKIsOpen = false;
        private string FilePath;
        private List<string> ListFileLine = null;//加载文件列表
        /// <summary>
        /// Unlike ListFileLine, this list is created with the object, so it is not null from the
        /// start.
        /// </summary>
        private List<int> LineIndex = new List<int>();//加载文件列表对应G代码行号
        private List<Msg> ListMsg = null;

        private int CurrenFileIndex = 0;//当前文件加载行
        /// <summary>
        /// Starts equal to MaxFileListCount, that is 10000.
        /// </summary>
        private int CurrenFileMaxIndex = MaxFileListCount;//文件容量
        private int SendInsIndex = 0;//LOGIC使用的讯出指令索引
        private int EndIndex = 0;
        private bool StartAnalysis = false;
        private string[] fileArray;
        private int LastWorkpicee = 0;//上一次工件坐标系
        private float ToolLength = 0;//刀具长度
        private string TaskFilePath;
        private List<RVector> ListVector;
        #region CodeDefine
        /// <summary>
        /// 用于统计M指令条数，根据条数规划队列深度
        /// </summary>
        int M03_M05 = 0;
        int M10_M11 = 0;
        int M12_M13 = 0;
        int M18_M19 = 0;
        int M22_M23 = 0;
        int M24_M25 = 0;
        int M244_M254 = 0;
        int M245 = 0;
        int M50_M51_M52 = 0;
        int M131_M132 = 0;
        int M133_M134 = 0;
        #endregion

        /// <summary>
        /// Pairs a one-byte type code with an int result address.
        /// </summary>
        struct CalResultAddr
        {
            public byte Type;
            public int ResultAddr;
        }
        /// <summary>
        /// Gives each task a name and its own instruction list, kept apart from ListInstruction.
        /// </summary>
        struct CodeTask
        {
            public string Name;
            public List<Instruction> ListTaskInstruction;
        }
        private bool SpindleIsOpen = false;
        private bool SpindleIsM05Close = false;
        private bool PWIsOpen = false;
        private bool NotAddWaitTrackStop = false;
        private bool IsSupportATC = false;
        private Thread ThreadRun = null;
        private bool EndThreadRun = false;
        #region GCodeDefine
        /// <summary>
        /// Pairs message text with an integer.
        /// </summary>
        private struct Msg
        {
            public string msg;
            public int Number;
        }
        #endregion
        private int Listcount = 0;//讯出指令索引
        #region 3DShow
        /// <summary>
        /// Null until a SimulationEnd callback is assigned.
        /// </summary>
        private SimulationEnd simulationEnd = null;
        private bool IsDraw3D = false;
        /// <summary>
        /// Static like the other locks, so it is shared by all instances.
        /// </summary>
        private static object mutex_GetShowLine = new object();
        private List<SampleCNC3DShow.Line3DData> ListSendedLine = null;
        #endregion
        /// <summary>
        /// Callback type that takes no arguments and returns nothing.
        /// </summary>
        public delegate void SimulationEnd();

        /// <summary>
        /// Despite the Get prefix, the setter writes IsSimulationMode directly, with no check.
        /// </summary>
        public bool GetIsSimulationMode
        {
            get { return IsSimulationMode; }
            set { IsSimulationMode = value; }
        }

        public double GetG01PathLength()
        {
            return G01Length;
        }

        public double GetG00PathLength()
        {
            return G00Length;
        }

        /// <summary>
        /// Adds feed and rapid lengths; for example 120.5 of G01 and 30 of G00 give 150.5.
        /// </summary>
        public double GetPathLength()
        {
            return (G01Length + G00Length);
        }

        public double GetSimTime()
        {
            return SimTime;
        }
        /// <summary>
        /// An explicit static constructor, even an empty one, makes the runtime run the static
        /// field initializers such as syncRoot and the lock objects no earlier than the first
        /// access to the class.
        /// </summary>
        static GCodeAnalysis()
        {

        }
    }

}
