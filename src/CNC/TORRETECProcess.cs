/*
 * Holds the machine-side state of a CNC job in one shared Process object. That state is a bounded,
 * lock-guarded queue of motion and label instructions, a 65 536-entry bank of double registers,
 * alarm and warning IO lists, and calibration values derived from reference and sampled points.
 * Callers get the object through GetInstance, call InitProcess to allocate the queue and
 * registers, then fill the queue with AddInstruction and read or write registers by address.
 * DiagonalLineCompensation rewrites adjacent line pairs in the queue into runs of generated
 * points. TPS fits a thin-plate-style spline to interleaved x,y point lists with its own in-place
 * LU solver over a list-of-rows Matrix, and RVector and RLine carry the coordinates used by the
 * geometry helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Collections;


namespace CNC
{
    public partial class Process
    {
        public delegate void AlarmTriger(string msg);
        public event AlarmTriger alarmtriger;

        public delegate void AlarmClear();
        public event AlarmClear alarmclear;

        public delegate void WarningClear();
        public event WarningClear warnigclear;

        /// <summary>
        /// The only Process there is. The private constructor leaves GetInstance as the sole way to
        /// obtain it, so every caller shares its queue, registers and events.
        /// </summary>
        private static Process _instance = null;
        private static readonly object syncRoot = new object();
        private Process() { }

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops two threads that both saw null before locking from each building an
        /// instance. The returned object has not been through InitProcess.
        /// </summary>
        public static Process GetInstance()
        {
            if (_instance == null)
            {
                lock (syncRoot)
                {
                    if (_instance == null)
                        _instance = new Process();
                }
            }
            return _instance;

        }

        public event WorkEnd EventWorkEnd;
        /// <summary>
        /// Invokes every EventWorkEnd subscriber with sender. The null test turns the call into a
        /// no-op when nobody has subscribed, where invoking a null delegate would throw.
        /// </summary>
        protected void OnEventWorkEnd(object sender)
        {
            if (EventWorkEnd != null)
                EventWorkEnd(sender);
        }

        public event WorkEnd EventWorkPuse;

        /// <summary>
        /// Same pattern for EventWorkPuse, which uses the WorkEnd delegate type as well.
        /// </summary>
        protected void OnEventWorkPuse(object sender)
        {
            if (EventWorkPuse != null)
                EventWorkPuse(sender);
        }

        int DeleteCount;
        int InsListMaxSize;
        int MaxTrackItem;
        int MaxTrackItemLenth;
        Thread ThreadWorking;
        /// <summary>
        /// Registers 0–4999. Addresses from 5000 up live in floatVariableExyend at Addr − 5000, so
        /// SetRegData and GetRegData reach 65 536 addresses in all. Both arrays stay null until
        /// InitProcess runs.
        /// </summary>
        double[] floatVariable;
        double[] floatVariableExyend;
        /// <summary>
        /// Instruction queue, allocated by InitProcess and capped at InsListMaxSize entries by
        /// AddInstruction. Entries are told apart by their int type code, compared against
        /// ASCClass.Type values.
        /// </summary>
        List<Instruction> ListInstruction;
        TPS XDWTPS;
        /// <summary>
        /// The reference points OriginalPoint0–3 and their measured counterparts SamplingPoint0–3
        /// feed CorrectionComputation. That method writes CenterOfRotation, RotationAngle,
        /// CenterOffset, XScale and YScale.
        /// </summary>
        RVector CenterOfRotation;
        RVector OriginalPoint0;
        RVector OriginalPoint1;
        RVector OriginalPoint2;
        RVector OriginalPoint3;
        RVector SamplingPoint0;
        RVector SamplingPoint1;
        RVector SamplingPoint2;
        RVector SamplingPoint3;
        List<double> CorrectionMatrix;
        double RotationAngle;
        RVector CenterOffset;
        double XScale;
        double YScale;
        List<RVector> ListVector;

        /// <summary>
        /// Copies of the lists handed to SetAlarmIO and SetWarningIO; null until those methods run.
        /// </summary>
        List<AlarmCheckIO> ListalamIO;
        List<AlarmCheckIO> ListWarningIO;

        public string AlarmMessege
        {
            get { return alarmmessege; }
            set { alarmmessege = value; }
        }
        public string WarningMessege
        {
            get { return warningmessege; }
            set { warningmessege = value; }
        }

        public bool IsAlarmCheck
        {
            get { return isAlarmCheck; }
            set { isAlarmCheck = value; }
        }
        public int Language
        {
            get { return language; }
            set { language = value; }
        }
        public bool XAxisEn
        {
            get { return xAxisEn; }
            set { xAxisEn = value; }
        }
        public bool YAxisEn
        {
            get { return yAxisEn; }
            set { yAxisEn = value; }
        }
        public bool ZAxisEn
        {
            get { return zAxisEn; }
            set { zAxisEn = value; }
        }
        public bool CAxisEn
        {
            get { return cAxisEn; }
            set { cAxisEn = value; }
        }
        public bool VAxisEn
        {
            get { return vAxisEn; }
            set { vAxisEn = value; }
        }
        public bool AAxisEn
        {
            get { return aAxisEn; }
            set { aAxisEn = value; }
        }
        public bool BAxisEn
        {
            get { return bAxisEn; }
            set { bAxisEn = value; }
        }
        public bool T2IsVAxis
        {
            get { return t2IsVAxis; }
            set { t2IsVAxis = value; }
        }
        public bool IsGCodeProcess
        {
            get { return isGCodeProcess; }
            set { isGCodeProcess = value; }
        }

        public Param.ParamIOItem HoldingBrake { get; set; }
        public Param.ParamIOItem HoldingBrakeOut { get; set; }
        /// <summary>
        /// Holds an ASCClass.WorkingStates value as an int. InstructionStart sets it and
        /// GetWorkState returns it.
        /// </summary>
        int WorkingStates;
        string processingMessege;
        string alarmmessege;
        string warningmessege;
        int FileIndex;
        bool WaitLineEnd;
        int CurrentIndex;
        int IsConected;
        bool isAlarmCheck;
        /// <summary>
        /// Device number passed to DevCom. It is 0 until the private SetDevID sets it.
        /// </summary>
        int devID;
        bool AlarmStatu;
        bool WarningStatu;
        int LastAlarmCount;
        int LastWarningCount;
        int language;
        bool xAxisEn;
        bool yAxisEn;
        bool zAxisEn;
        bool cAxisEn;
        bool vAxisEn;
        bool aAxisEn;
        bool bAxisEn;
        bool t2IsVAxis;
        bool isGCodeProcess;
        /// <summary>
        /// Values stored per axis by SetFineTuning, for X, Y and Z only.
        /// </summary>
        float FineTuningAxisXPulse;
        float FineTuningAxisYPulse;
        float FineTuningAxisZPulse;

        string CurrentTaskName;
        bool EndThreadWorking;
        string TaskName;
        /// <summary>
        /// Point whose index and type GetMSG reports. While it is null, GetMSG returns an empty
        /// string.
        /// </summary>
        SendTrackPoint NewPoint;

        /// <summary>
        /// Static lock that RemoveFirst, RemoveRange, AddInstruction and ClearIns take before
        /// changing ListInstruction.
        /// </summary>
        static object ListInsLock = new object();
        SearchTemplate searchTemplate;
        public PrintMessage printMessage;
        static object mutex_GetShowLine;

        List<SampleCNC3DShow.Line3DData> ListSendedLine;

        /// <summary>
        /// Allocates the queue and both register banks, and reads the queue cap from
        /// GCodeAnalysis.TaskPageSize. It must run before any queue or register call, since those
        /// dereference these fields. Calling it again replaces everything with empty storage, which
        /// drops queued instructions and zeroes every register. It returns 0 in every case.
        /// </summary>
        public int InitProcess()
        {          
            ListInstruction = new List<Instruction>();
            InsListMaxSize = GCodeAnalysis.TaskPageSize;
            floatVariable = new double[5000];
            // UInt16.MaxValue + 1 − 5000 = 60 536 entries, covering addresses 5000 through 65 535.
            floatVariableExyend = new double[UInt16.MaxValue + 1 - 5000];
            return 0;
        }
        public int DeInitProcess()
        {
            return -1;
        }

        public void SetTaskName(string name) { }
        /// <summary>
        /// Forwards the emergency stop to DevCom for devID, which is 0 unless SetDevID has set it.
        /// </summary>
        public void EmcStop()
        {
            DevCom.Link_F02_EMCStop(devID);
        }
     
        public void SetStart(double x,double y,double z)
        {

        }
        
        private void WorkThread()
        {


        }

        private Instruction GetInstruction(int index)
        {
            return ListInstruction[index];
        }
        private int GetInsListCount()
        {
            return ListInstruction.Count;
        }

        /// <summary>
        /// Drops the head of the queue under the lock. List.RemoveAt(0) shifts every later entry
        /// down by one and throws ArgumentOutOfRangeException when the queue is empty. TrimExcess
        /// then lets the list release spare capacity.
        /// </summary>
        private void RemoveFirst()
        {           
            lock (ListInsLock)
            {
                ListInstruction.RemoveAt(0);
                ListInstruction.TrimExcess();
            }
            
            return;
        }
        /// <summary>
        /// An index at or past the end, or a count of zero or less, is ignored without error.
        /// Otherwise the list throws when index + count exceeds Count. Example: with 5 entries, (3,
        /// 2) removes entries 3 and 4, while (3, 3) throws ArgumentException.
        /// </summary>
        private void RemoveRange(int index, int count)
        {
            if (index >= ListInstruction.Count)
                return;
            if (count <= 0)
                return;
            lock (ListInsLock)
            {
                ListInstruction.RemoveRange(index, count);
                ListInstruction.TrimExcess();
            }
            
        }

        /// <summary>
        /// When the queue already holds InsListMaxSize entries, this returns 1 and leaves the queue
        /// unchanged. Otherwise it appends the instruction and returns 0. Example: with a cap of
        /// 100 and 100 entries queued, every call returns 1 until something is removed.
        /// </summary>
        public int AddInstruction(Instruction Ins)
        {
            if (GetInsListCount() >= InsListMaxSize)
            {
                return 1;
            }

            lock (ListInsLock)
            {
                ListInstruction.Add(Ins);
            }
            
            return 0;
        }
        public void ClearIns()
        {
            lock (ListInsLock)
            {
                ListInstruction.Clear();
            }
           
            return;
        }
        public int GetRemain()
        {
            return this.GetInsListCount();
        }
        /// <summary>
        /// Only sets WorkingStates to ProcessStart, which GetWorkState then reports.
        /// </summary>
        public void InstructionStart()
        {
            this.WorkingStates = (int)ASCClass.WorkingStates.ProcessStart;
        }


        /// <summary>
        /// Finds the queue position of the LABel instruction whose addr equals Addr, or returns −1.
        /// With IsBack true it scans forward from StartIndex to the end, so a StartIndex past the
        /// end simply yields −1. With IsBack false it scans backward from StartIndex to 0, and
        /// there a StartIndex at or past Count throws. Example: labels with addr 7 at positions 2
        /// and 9 and StartIndex 5 give 9 forward and 2 backward.
        /// </summary>
        int GetIndex(int StartIndex, int Addr, bool IsBack)
        {
            int index;

            if (IsBack == true)
            {
                for (index = StartIndex; index < GetInsListCount(); index++)
                {
                    if (GetInstruction(index).type == (int)ASCClass.Type.LABel)
                    {
                        if (((InstructionLabel)GetInstruction(index)).addr == Addr)
                        {
                            return index;
                        }
                    }
                }
                return -1;
            }
            else
            {
                for (index = StartIndex; index >= 0; index--)
                {
                    if (GetInstruction(index).type == (int)ASCClass.Type.LABel)
                    {
                        if (((InstructionLabel)GetInstruction(index)).addr == Addr)
                        {
                            return index;
                        }


                    }
                }
                return -1;
            }
        }
        /// <summary>
        /// Picks the bank by address: Addr 4999 writes floatVariable[4999] and Addr 5003 writes
        /// floatVariableExyend[3]. A negative address or one above 65 535 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetRegData(int Addr, double Data)
        {
            if (Addr >= 5000)
                floatVariableExyend[Addr - 5000] = Data;
            else
                floatVariable[Addr] = Data;
        }

        /// <summary>
        /// Builds a one-line status text for NewPoint. It returns an empty string when
        /// isGCodeProcess is set, when NewPoint is null, or when the point's type is none of the
        /// five handled ones.
        /// </summary>
        public string GetMSG()
        {

            string MSG = "";
            TrackPoint Point;
            if (!isGCodeProcess)
            {
                if (NewPoint != null)
                {
                    switch (NewPoint.type)
                    {
                        case (int)ASCClass.Type.LINE_3D:

                            Point = GetCurrentPoint();
                            // The text reads "[index][instruction name]", then each axis value
                            // divided by 10000, then the target speed. Positions come from
                            // GetCurrentPoint, which returns a newly constructed TrackPoint.
                            MSG = "[" + NewPoint.index + "][" + ASCClass.GetInsName((ASCClass.Type)NewPoint.Type) + "]";
                            MSG += "X:" + Point.X / 10000 + " Y:" + Point.Y / 10000 + " Z:" + Point.Z / 10000 + " C:" + Point.C / 10000 + " V:" + Point.V / 10000 + " A:" + Point.A / 10000 + " B:" + Point.B / 10000;
                            // The 10000.0 divisor makes this a floating-point division, so a
                            // Target_Speed of 15005 prints as 1.5005.
                            MSG += " Tar:" + ((LINE_3D)NewPoint).Target_Speed / 10000.0;

                            break;
                        case (int)ASCClass.Type.ARC_CLKWISE_3D:
                        case (int)ASCClass.Type.CLOCKWISE_CIRCLE_3D:
                            MSG = "[" + NewPoint.index + "][" + ASCClass.GetInsName((ASCClass.Type)NewPoint.Type) + "]";
                            Point = GetCurrentPoint();
                            MSG += "X:" + Point.X / 10000 + " Y:" + Point.Y / 10000 + " Z:" + Point.Z / 10000 + " C:" + Point.C / 10000 + " V:" + Point.V / 10000 + " A:" + Point.A / 10000 + " B:" + Point.B / 10000;
                            MSG += " Tar:" + ((ARC_CLKWISE_3D)NewPoint).Target_Speed / 10000.0;

                            break;
                        case (int)ASCClass.Type.ARC_CTCLKWISE_3D:
                        case (int)ASCClass.Type.COUNTERCLOCKWISE_CIRCLE_3D:
                            MSG = "[" + NewPoint.index + "][" + ASCClass.GetInsName((ASCClass.Type)NewPoint.Type) + "]";
                            Point = GetCurrentPoint();
                            MSG += "X:" + Point.X / 10000 + " Y:" + Point.Y / 10000 + " Z:" + Point.Z / 10000 + " C:" + Point.C / 10000 + " V:" + Point.V / 10000 + " A:" + Point.A / 10000 + " B:" + Point.B / 10000;
                            MSG += " Tar:" + ((ARC_CTCLKWISE_3D)NewPoint).Target_Speed / 10000.0;

                            break;
                    }

                }
            }
            return MSG;
        }
        public void Setdelegate_SearchTemplate(SearchTemplate dele)
        {
            this.searchTemplate = dele;
        }
        public void Setdelegate_PrintMessage(PrintMessage dele)
        {
            this.printMessage = dele;
        }
        /// <summary>
        /// Uses the same address split as SetRegData and throws the same out-of-range exceptions.
        /// </summary>
        public double GetRegData(int Addr)
        {
            if (Addr >= 5000)
                return floatVariableExyend[Addr - 5000];
            else
                return floatVariable[Addr];
        }
        private void SetDevID(int ID)
        {
            devID = ID;
        }

        private void AddShowLine(SampleCNC3DShow.Line3DData line3d)
        {

        }
        public void GetShowLine(ref List<SampleCNC3DShow.Line3DData> line3d)
        {
          
        }
        public void RemoveShowLine(int count)
        {
           
        }
        public void ClearShowLine()
        {
        }
        public bool CheckIsConnect()
        {
            return true;
        }
        public int GetWorkState()
        {
            return this.WorkingStates;
        }
        /// <summary>
        /// Scans for a boundary where LINE_3D, ARC_CLKWISE_3D or ARC_CTCLKWISE_3D at i − 1 is
        /// followed by any other type at i, and returns true at the first one with CIndex ≥ i − 1.
        /// The circle types do not count as motion here. Example: types [LINE, LINE, LABel, LINE]
        /// have one boundary at i = 2, so CIndex 1, 2 or 3 gives true and CIndex 0 gives false. A
        /// queue of fewer than two entries gives false.
        /// </summary>
        private bool CheckIsEndPoint(int CIndex)
        {
            for (int i = 1; i < ListInstruction.Count; i++)
            {
                if ((ListInstruction[i - 1].type != (int)ASCClass.Type.LINE_3D)
                    && (ListInstruction[i - 1].type != (int)ASCClass.Type.ARC_CLKWISE_3D)
                    && (ListInstruction[i - 1].type != (int)ASCClass.Type.ARC_CTCLKWISE_3D)
                    )
                {
                    continue;
                }
                if ((ListInstruction[i].type != (int)ASCClass.Type.LINE_3D)
                    && (ListInstruction[i].type != (int)ASCClass.Type.ARC_CLKWISE_3D)
                    && (ListInstruction[i].type != (int)ASCClass.Type.ARC_CTCLKWISE_3D)
                    )
                {
                    if (CIndex>=i-1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// CIndex 0 always gives true. Otherwise the result is true only when CIndex equals the
        /// position i of a non-motion instruction that directly follows LINE_3D or one of the two
        /// ARC types. With the queue [LINE, LINE, LABel, LINE], CIndex 2 gives true and CIndex 1
        /// and 3 give false.
        /// </summary>
        private bool CheckIsFirstPoint(int CIndex)
        {
            if (CIndex == 0)
            {
                return true;
            }

            for (int i = 1; i < ListInstruction.Count; i++)
            {
                if ((ListInstruction[i - 1].type != (int)ASCClass.Type.LINE_3D)
                    && (ListInstruction[i - 1].type != (int)ASCClass.Type.ARC_CLKWISE_3D)
                    && (ListInstruction[i - 1].type != (int)ASCClass.Type.ARC_CTCLKWISE_3D)
                    )
                {
                    continue;
                }
                if ((ListInstruction[i].type != (int)ASCClass.Type.LINE_3D)
                    && (ListInstruction[i].type != (int)ASCClass.Type.ARC_CLKWISE_3D)
                    && (ListInstruction[i].type != (int)ASCClass.Type.ARC_CTCLKWISE_3D)
                    )
                {
                    if (CIndex== i)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void EnableNet(int en)
        {

        }

        private TrackPoint GetCurrentPoint()
        {
            return new TrackPoint();
        }
        public TrackPoint GetCurrentWorkpiece()
        {
            return new TrackPoint();
        }
        public int GetFileIndex()
        {
            return FileIndex;
        }

        public void LoadRegData(string filename)
        {
            StreamReader stream = null;
            string line;
            int count=0;
            // Any exception, such as a missing file or a line that is not a number, is caught and
            // discarded. Entries read before the failure keep their new values and the rest keep
            // their old ones.
            try
            {
                stream = new StreamReader(filename);
                line = stream.ReadLine();
                while (stream.EndOfStream == false && count < 5000)
                {
                    floatVariable[count] = Convert.ToDouble(line);
                    line = stream.ReadLine();
                    count++;
                }
                floatVariable[count] = Convert.ToDouble(line);
                stream.Close();

            }
            catch (Exception msg)
            {
            }
            finally
            {
                // Close is also called inside the try block. Closing a StreamReader a second time
                // does nothing.
                if (stream != null)
                    stream.Close();
            }
           
        }
        /// <summary>
        /// Writes only floatVariable[0..4999], one per line in current-culture format; the extended
        /// bank is not saved. A failed save throws, once the file is closed.
        /// </summary>
        public void SaveReagData(string filename)
        {
            StreamWriter stream = null;
           
            try
            {
                stream = new StreamWriter(filename);

                for (int i = 0; i < 5000; i++)
                {
                    stream.WriteLine(floatVariable[i]);
                }

                stream.Close();

            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

        }
        
        private List<double> GetFindHomography(List<RVector> listorg, List<RVector> listtar)
        {
            List<double> CorrectionMatrix = new List<double>();

            return CorrectionMatrix;
        }
        /// <summary>
        /// Derives a correction from four reference points and their four sampled counterparts. The
        /// outputs are a translation written into registers, a rotation centre and angle, a centre
        /// offset, and X and Y scale ratios. All eight points must be set first, and the results
        /// are stored in fields rather than returned.
        /// </summary>
        private void CorrectionComputation()
        {
            // Each translation register gets the reference minus the sample for point 0. Example:
            // reference (10, 20, 0) sampled at (9.5, 20.2, 0) gives XCorr 0.5 and YCorr −0.2.
            floatVariable[((int)(GlobalSystemVariableType.XCorr))] = OriginalPoint0.x - SamplingPoint0.x;
            floatVariable[((int)(GlobalSystemVariableType.YCorr))] = OriginalPoint0.y - SamplingPoint0.y;
            floatVariable[((int)(GlobalSystemVariableType.ZCorr))] = OriginalPoint0.z - SamplingPoint0.z;

            // K is the XY dot product of (O0 − O1) and (O2 − O1), and grounddown is |O2 − O1|². So
            // O1 + K·(O2 − O1)/grounddown is the foot of the perpendicular from O0 onto the line
            // through O1 and O2. O1 and O2 must differ in XY, or grounddown is 0 and the foot
            // becomes NaN or infinite.
            double K = (OriginalPoint0.x - OriginalPoint1.x) * (OriginalPoint2.x - OriginalPoint1.x) + (OriginalPoint0.y - OriginalPoint1.y) * (OriginalPoint2.y - OriginalPoint1.y);

            double grounddown = OriginalPoint2.GetDistanceTo2D(OriginalPoint1) * OriginalPoint2.GetDistanceTo2D(OriginalPoint1);

            // RVector is a struct, so this copies O1. Changing crossPoint leaves OriginalPoint1 as
            // it was.
            RVector crossPoint = OriginalPoint1;

            crossPoint.x = OriginalPoint1.x + K * (OriginalPoint2.x - OriginalPoint1.x) / grounddown;

            crossPoint.y = OriginalPoint1.y + K * (OriginalPoint2.y - OriginalPoint1.y) / grounddown;

            crossPoint.z = OriginalPoint1.z;

            // The rotation centre is the midpoint of O0 and that foot, at O0's height. Example: O0
            // (0, 0), O1 (10, 0) and O2 (10, 10) give K = 0, foot (10, 0) and centre (5, 0).
            CenterOfRotation.x = (OriginalPoint0.x + crossPoint.x) / 2;

            CenterOfRotation.y = (OriginalPoint0.y + crossPoint.y) / 2;

            CenterOfRotation.z = OriginalPoint0.z;
         
            // The angle between segment 0→1 of the reference and of the samples, each taken as
            // Math.Atan of a slope. Each term therefore lies in (−π/2, π/2), and a segment and its
            // reverse give the same value. Equal x values make the slope ±Infinity, for which
            // Math.Atan returns ±π/2; coincident points give NaN.
            RotationAngle=Math.Atan((OriginalPoint0.y - OriginalPoint1.y) / (OriginalPoint0.x - OriginalPoint1.x))-Math.Atan((SamplingPoint0.y-SamplingPoint1.y)/(SamplingPoint0.x-SamplingPoint1.x));

            int flag1, flag2;

            // flag1 · flag2 is +1 when both point pairs run the same way in x and −1 when one is
            // reversed. That product sets the sign of the sample displacement added to the centre.
            if (OriginalPoint0.x < OriginalPoint1.x)
            {
                flag1=1;
            }
            else
            {
                flag1=-1;
            }
            if (SamplingPoint0.x < SamplingPoint1.x)
            {
                flag2 = 1;
            }
            else
            {
                flag2 = -1;
            }
            CenterOffset.x = CenterOfRotation.x + (SamplingPoint0.x - OriginalPoint0.x) * flag1 * flag2;
            CenterOffset.y = CenterOfRotation.y + (SamplingPoint0.y - OriginalPoint0.y) * flag1 * flag2;
            CenterOffset.z = CenterOfRotation.z + (SamplingPoint0.z - OriginalPoint0.z) * flag1 * flag2;
            // Ratios of sampled to reference XY distance: XScale along points 0–1 and YScale along
            // points 1–3. Example: points 10 apart in the reference and 10.02 apart when sampled
            // give 1.002.
            XScale = SamplingPoint1.GetDistanceTo2D(SamplingPoint0) / OriginalPoint1.GetDistanceTo2D(OriginalPoint0);
            YScale = SamplingPoint3.GetDistanceTo2D(SamplingPoint1) / OriginalPoint3.GetDistanceTo2D(OriginalPoint1);

        }

        private void Func0()
        {
        }
        private void Func1()
        {
        }
        public void SetAlarmIO(List<AlarmCheckIO> AlarmIO)
        {
            ListalamIO = new List<AlarmCheckIO>();

            foreach (AlarmCheckIO v in AlarmIO)
            {
                ListalamIO.Add(v);
            }
        }
        public void SetBreakIO(Param.ParamIOItem BreakIn, Param.ParamIOItem BreakOut)
        {
            HoldingBrake = BreakIn;
            HoldingBrakeOut = BreakOut;
        }
        public void SetWarningIO(List<AlarmCheckIO> AlarmIO)
        {
            ListWarningIO = new List<AlarmCheckIO>();

            foreach (AlarmCheckIO v in AlarmIO)
            {
                ListWarningIO.Add(v);
            }
        }
        public int CheckWarning()
        {
            
            return 0;
        }
        public int CheckAalarm()
        {
           
            return 0;
        }

        private void ThreeColorLight()
        {
           
           
        }
        /// <summary>
        /// Maps the work point WP from the reference triangle O1–O3 into the sampled one S1–S3. D =
        /// O1 − O2 + O3 completes the parallelogram whose corners in order are O1, O2, O3 and D. r1
        /// and r2 are the slopes of sides AB and DC, and r3 then weights the sampled displacement
        /// along O1→O2 by r3 − 1 and along O1→O3 by r3.
        /// </summary>
        RVector CalibrationPoint(RVector O1, RVector O2, RVector O3, RVector S1, RVector S2, RVector S3, RVector WP)
        {
            RVector P = WP;
            double XA, YA, XB, YB, XC, YC, XD, YD, r1, r2, r3;
            XA = O1.x;
            YA = O1.y;
            XB = O2.x;
            YB = O2.y;
            XC = O3.x;
            YC = O3.y;
            XD = O1.x - O2.x + O3.x;
            YD = O1.y - O2.y + O3.y;

            if (XB - XA != 0)
            {
                r1 = (YB - YA) / (XB - XA);
            }
            else
            {
                // A vertical AB uses 0.0001 in place of the zero denominator, so r1 becomes a
                // large finite slope instead of a division by zero. The same substitution guards
                // r2 and r1 − r2.
                r1 = (YB - YA) / 0.0001;
            }
            if (XD - XC != 0)
            {
                r2 = (YD - YC) / (XD - XC);
            }
            else
            {
                r2 = (YD - YC) / 0.0001;
            }

            if (r1 - r2 != 0)
            {
                r3 = (YA - YC) / (XA - XC) - r2 / (r1 - r2);
            }
            else 
            {
                r3 = (YA - YC) / (XA - XC) - r2 / 0.0001;
            }

            // Only x and y are mapped. P starts as a copy of WP, so the returned z is WP's z. The
            // (float) casts round those terms to single precision before the arithmetic.
            P.x = (float)S1.x + (P.x - (float)O1.x) * (((r3 - 1) * (float)((S2.x - S1.x)) / (float)(O2.x - O1.x)) + (r3 * (float)((S3.x - S1.x) / (O3.x - O1.x))));

            P.y = (float)S1.y + (P.y - (float)O1.y) * (((r3 - 1) * (float)((S2.y - S1.y)) / (float)(O2.y - O1.y)) + (r3 * (float)((S3.y - S1.y) / (O3.y - O1.y))));
            return P;
        }
        /// <summary>
        /// Axis numbers other than CoodinateSystem's X, Y and Z values are ignored without error.
        /// </summary>
        public void SetFineTuning(int Axis, float Pulse)
        {
            switch (Axis)
            {
                case (int)CoodinateSystem.XAxisNumber:
                    FineTuningAxisXPulse = Pulse;
                    break;
                case (int)CoodinateSystem.YAxisNumber:
                    FineTuningAxisYPulse = Pulse;
                    break;
                case (int)CoodinateSystem.ZAxisNumber:
                    FineTuningAxisZPulse = Pulse;
                    break;
            }
        }
        /// <summary>
        /// c = (a.y − s.y)(b.x − a.x) − (a.x − s.x)(b.y − a.y) is the 2D cross product of a→b with
        /// s→a, so |c| / |ab| is the distance from s to the line through a and b. The branch keeps
        /// c when it is non-positive and negates it otherwise, so the result is never positive: it
        /// is minus that distance. Example: a (0, 0), b (1, 0), s (0, 2) give c = −2 and a result
        /// of −2. Equal a and b give 0 / 0, which is NaN.
        /// </summary>
        double get_dis_2_two_pts(RVector a, RVector b, RVector s)
        {
            double dis;
            if (( (a.y - s.y) * (b.x - a.x) - (a.x - s.x) * (b.y-a.y) ) <= 0.0 )
                dis = (a.y - s.y) * (b.x - a.x) - (a.x - s.x) * (b.y - a.y);
            else
                dis = - ( (a.y - s.y) * (b.x - a.x) - (a.x - s.x) * (b.y - a.y));
            return dis/Math.Sqrt( ((b.x-a.x)*(b.x-a.x)) + ((b.y-a.y)*(b.y-a.y)) );
        }


        /// <summary>
        /// Returns how far pt lies above the line from begin to end, measured in z at pt's
        /// position. pt is projected onto the line in XY, giving t = ((pt − begin)·n) / |n_xy|²,
        /// and the line's z there is begin.z + t·n.z. Example: begin (0, 0, 0), end (10, 0, 5) and
        /// pt (4, 3, 7) give t = 0.4, line z 2 and a result of 5. A begin and end with the same x
        /// and y give 0 / 0, which is NaN.
        /// </summary>
        double get_dis_2_two_pts_3D(RVector begin, RVector end, RVector pt)
        {

            RVector o,n,nk;
            double z_height;
            double z;
            double dis;
            double xpt, ypt;

            xpt = pt.x;
            ypt = pt.y;
            o.x = begin.x;
            o.y = begin.y;
            o.z = begin.z;

            n.x = end.x - begin.x;
            n.y = end.y - begin.y;
            n.z = end.z - begin.z;

            nk = n;
            
            // The factor 10 cancels out. The numerator gains a factor of 10, the denominator gains
            // 100, and the later multiply by nk.z adds another 10, so t·n.z is unchanged.
            nk.x *= 10;
		    nk.y *= 10;
		    nk.z *= 10;

            z_height = pt.z;

            z = (((xpt - o.x) * nk.x) + ((ypt - o.y) * nk.y)) / ((nk.x * nk.x) + (nk.y * nk.y));

            z *= nk.z;
            z += o.z;
            dis = z_height - z;
            return dis;
        }

      
        /// <summary>
        /// Walks every adjacent pair of straight-line instructions in the queue, either two LINE_3D
        /// or two of LINE_6A1, LINE_6A2 and LINE_6A3. When a pair's XY distance is strictly between
        /// 3 and 128, the pair is replaced with a run of generated points along the segment. A
        /// LINE_3D pair with identical x, y and z loses its second entry. The list is rewritten in
        /// place while i moves past whatever was inserted.
        /// </summary>
        void DiagonalLineCompensation()
        {

            // i indexes the second instruction of the pair and i − 1 the first. The loop condition
            // reads ListInstruction.Count afresh on each pass, so entries inserted below stay
            // within range.
            for (int i = 1; i < ListInstruction.Count; i++)
            {
                Instruction FirstIns = GetInstruction(i - 1);
                if (FirstIns.type == (int)ASCClass.Type.LINE_3D)
                {
                    LINE_3D mLINE_3D = (LINE_3D)FirstIns;
                    #region
                    Instruction SecondIns = GetInstruction(i);
                    if (SecondIns.type == (int)ASCClass.Type.LINE_3D)
                    {
                        LINE_3D Line = (LINE_3D)SecondIns;

                        // Coordinates are stored as integers scaled by 10000, so dividing gives
                        // units: x = 123456 becomes 12.3456. The (int) conversions further down
                        // truncate toward zero.
                        double X1 = mLINE_3D.x / Math.Pow(10.00, 4);
                        double Y1 = mLINE_3D.y / Math.Pow(10.00, 4);
                        double Z1 = mLINE_3D.z / Math.Pow(10.00, 4);

                        double X2 = Line.x / Math.Pow(10.00, 4);
                        double Y2 = Line.y / Math.Pow(10.00, 4);
                        double Z2 = Line.z / Math.Pow(10.00, 4);

                        RVector rvOne, rvTwo;
                        rvOne.x = X1; rvOne.y = Y1; rvOne.z = Z1;
                        rvTwo.x = X2; rvTwo.y = Y2; rvTwo.z = Z2;
                        RLine PairLine = new RLine(rvOne, rvTwo);

                        // RLine.GetLength measures only XY, so z differences do not affect whether
                        // the pair is rewritten. Pairs 3 or less, or 128 or more, apart are left
                        // as they are.
                        if (3.00 < PairLine.GetLength() && PairLine.GetLength() < 128.00)
                        {
                            float xcut = 2;


                            double TX = Line.x / Math.Pow(10.00, 4) - mLINE_3D.x / Math.Pow(10.00, 4);
                            double TY = Line.y / Math.Pow(10.00, 4) - mLINE_3D.y / Math.Pow(10.00, 4);
                            double Length = Math.Sqrt(Math.Pow(TX, 2) + Math.Pow(TY, 2));
                            // With xcut = 2, Dlen = Length − 4 + 4/128 = Length − 3.96875, so S
                            // places the new first point 3.96875 units short of the second along
                            // the segment. Example: for a pair from (0, 0) to (10, 0), S =
                            // 0.603125 and the point is (6.03125, 0), stored as x = 60312 after
                            // truncating 60312.5.
                            double Dlen0 = Length - (2.00 * xcut);
                            double Dlen = Dlen0 + 2 * xcut / 128;
                            double S = Dlen / Length;
                            
                            // Only X and Y are interpolated; the rewritten first point keeps its
                            // own z and extra axes, with index and note set to 0 and Type LINE_3D.
                            double Sx = TX * S + mLINE_3D.x / Math.Pow(10.00, 4);
                            
                            double Sy = TY * S + mLINE_3D.y / Math.Pow(10.00, 4);

                            LINE_3D ListMy;
                            ListMy.index = 0;
                            ListMy.note = 0;
                            ListMy.Type = (int)ASCClass.Type.LINE_3D;
                            ListMy.x = (int)(Sx * 10000);
                            ListMy.y = (int)(Sy * 10000);
                            ListMy.z = mLINE_3D.z;
                            ListMy.kk = 0;
                            ListMy.C_axis = mLINE_3D.C_axis;
                            ListMy.V_axis = mLINE_3D.V_axis;
                            ListMy.A_axis = mLINE_3D.A_axis;
                            ListMy.B_axis = mLINE_3D.B_axis;
                            ListMy.Target_Speed = mLINE_3D.Target_Speed;
                            
                            // The first instruction of the pair is overwritten at i − 1. Its
                            // coordinates reappear only in the q = 64 step below, where s is 0.
                            ListInstruction.RemoveAt(i - 1);
                            ListInstruction.Insert(i - 1, ListMy);
                            
                            // Clen = Length − 2·(2 − 2/128) = Length − 3.96875, the same as Dlen.
                            // So ListMy1 lands on the same XY as the rewritten first point, but
                            // carries the second instruction's z, index, note and Type.
                            double Clen = Length - (xcut - (xcut / 128)) * 2;
                            double S1 = Clen / Length;
                            
                            double S1x = TX * S1 + mLINE_3D.x / Math.Pow(10.00, 4);
                            
                            double S1y = TY * S1 + mLINE_3D.y / Math.Pow(10.00, 4);
                            
                            double S1z = Line.z / Math.Pow(10.00, 4);
                            
                            LINE_3D ListMy1;
                            ListMy1.index = Line.index;
                            ListMy1.note = Line.note;
                            ListMy1.Type = Line.Type;
                            ListMy1.x = (int)(S1x * 10000);
                            ListMy1.y = (int)(S1y * 10000);
                            ListMy1.z = (int)(S1z * 10000);
                            ListMy1.kk = 0;

                            ListMy1.C_axis = Line.C_axis;
                            ListMy1.V_axis = Line.V_axis;
                            ListMy1.A_axis = Line.A_axis;
                            ListMy1.B_axis = Line.B_axis;
                            ListMy1.Target_Speed = Line.Target_Speed;
                            
                            // Inserting at i pushes the original second instruction to i + 1, and
                            // the i++ keeps i pointing at it. Each insert below repeats this, so
                            // every generated point goes in just before that instruction.
                            ListInstruction.Insert(i, ListMy1);
                            i++;

                            #region
                            //二段
                            for (int q = 1; q <= 128; q++)
                            {
                                // q runs from 1 to 128, so cut2 is never 0. s = 1 − q/64 steps
                                // down by 1/64, from 63/64 at q = 1, through 0 at q = 64, to
                                // −63/64 at q = 127. Example: for the (0, 0) → (10, 0) pair, q = 1
                                // gives x 9.84375, q = 64 gives x 0 and q = 127 gives x −9.84375.
                                float cut2 = (float)q / 128;
                                if (cut2 != 0)
                                {
                                    double s = 1 - (2.00 * cut2);
                                    switch (q)
                                    {
                                        // The last step repeats the second instruction's exact XY,
                                        // z, extra axes and speed, along with its index and note.
                                        case 128:
                                            
                                            double qx = Line.x / Math.Pow(10.00, 4);
                                            
                                            double qy = Line.y / Math.Pow(10.00, 4);

                                            LINE_3D ListMyQ;
                                            ListMyQ.index = Line.index;
                                            ListMyQ.note = Line.note;
                                            // Steps keep the first instruction's Type only when
                                            // its index is strictly between 1 and 5000; otherwise
                                            // it is LINE_3D.
                                            if (1 < mLINE_3D.index && mLINE_3D.index < 5000)
                                                ListMyQ.Type = mLINE_3D.Type;
                                            else
                                                ListMyQ.Type = (int)ASCClass.Type.LINE_3D;

                                            ListMyQ.x = (int)(qx * 10000);
                                            ListMyQ.y = (int)(qy * 10000);
                                            ListMyQ.z = Line.z;
                                            ListMyQ.kk = 0;
                                            ListMyQ.C_axis = Line.C_axis;
                                            ListMyQ.V_axis = Line.V_axis;
                                            ListMyQ.A_axis = Line.A_axis;
                                            ListMyQ.B_axis = Line.B_axis;
                                            ListMyQ.Target_Speed = Line.Target_Speed;
                                            
                                            ListInstruction.Insert(i, ListMyQ);
                                            i++;

                                            break;

                                        // Steps 1–127 take their z, extra axes, speed, index and
                                        // note from the first instruction, so they move only in
                                        // XY.
                                        default:
                                           
                                            double qx1 = s * TX + mLINE_3D.x / Math.Pow(10.00, 4);
                                            
                                            double qy1 = s * TY + mLINE_3D.y / Math.Pow(10.00, 4);
                                            
                                            double qz1 = mLINE_3D.z / Math.Pow(10.00, 4);

                                            LINE_3D ListMyQ1;
                                            ListMyQ1.index = mLINE_3D.index;
                                            ListMyQ1.note = mLINE_3D.note;
                                            if (1 < mLINE_3D.index && mLINE_3D.index < 5000)
                                                ListMyQ1.Type = mLINE_3D.Type;
                                            else
                                                ListMyQ1.Type = (int)ASCClass.Type.LINE_3D;
                                            ListMyQ1.x = (int)(qx1 * 10000);
                                            ListMyQ1.y = (int)(qy1 * 10000);
                                            ListMyQ1.z = (int)(qz1 * 10000);
                                            ListMyQ1.kk = 0;
                                            ListMyQ1.C_axis = mLINE_3D.C_axis;
                                            ListMyQ1.V_axis = mLINE_3D.V_axis;
                                            ListMyQ1.A_axis = mLINE_3D.A_axis;
                                            ListMyQ1.B_axis = mLINE_3D.B_axis;
                                            ListMyQ1.Target_Speed = mLINE_3D.Target_Speed;
                                            
                                            ListInstruction.Insert(i, ListMyQ1);
                                            i++;
                                            break;                                           

                                    }

                                }
                            }
                            // After the 128 inserts, the original second instruction sits at i. It
                            // is swapped for a copy that differs only in kk being 0. The pair has
                            // then become 131 entries: the rewritten first point, ListMy1, 128
                            // steps and the second instruction.
                            LINE_3D ListMy2_0;
                            ListMy2_0.index = Line.index;
                            ListMy2_0.note = Line.note;
                            ListMy2_0.Type = Line.Type;
                            ListMy2_0.x = Line.x;
                            ListMy2_0.y = Line.y;
                            ListMy2_0.z = Line.z;
                            ListMy2_0.kk = 0;
                            ListMy2_0.C_axis = Line.C_axis;
                            ListMy2_0.V_axis = Line.V_axis;
                            ListMy2_0.A_axis = Line.A_axis;
                            ListMy2_0.B_axis = Line.B_axis;
                            ListMy2_0.Target_Speed = Line.Target_Speed;
                            // After this i++ and the loop's own i++, the next pair examined starts
                            // with the entry that followed the second instruction. The rewritten
                            // second instruction is therefore not paired with its successor.
                            if (ListInstruction.Count > i)
                            {
                                ListInstruction.RemoveAt(i);
                                ListInstruction.Insert(i, ListMy2_0);
                                i++;
                            }
                            else
                            i++;
                            #endregion
                        }
                        // This runs whether or not the pair was rewritten, but only identical
                        // points can match. Their length is 0, so the rewrite was skipped and i
                        // still indexes the duplicate second instruction, which is removed.
                        if (X1 == X2 && Y1 == Y2 && Z1 == Z2)
                            ListInstruction.RemoveAt(i);
                    }
                    #endregion
                }
                // Applies the same rewrite to LINE_6A1, LINE_6A2 and LINE_6A3 pairs, each read
                // through a LINE_6A2 cast. It differs in three ways: the rewritten first point is
                // typed LINE_6A2, step Types follow the 25 rule below, and identical points are
                // not removed.
                if (FirstIns.type == (int)ASCClass.Type.LINE_6A1 || FirstIns.type == (int)ASCClass.Type.LINE_6A2|| FirstIns.type == (int)ASCClass.Type.LINE_6A3)
                {
                    LINE_6A2 mLINE_6A2 = (LINE_6A2)FirstIns;
                    #region
                    Instruction SecondIns = GetInstruction(i);
                    if (SecondIns.type == (int)ASCClass.Type.LINE_6A1 || SecondIns.type == (int)ASCClass.Type.LINE_6A2 || SecondIns.type == (int)ASCClass.Type.LINE_6A3)
                    {
                        LINE_6A2 Line = (LINE_6A2)SecondIns;

                        double X1 = mLINE_6A2.x / Math.Pow(10.00, 4);
                        double Y1 = mLINE_6A2.y / Math.Pow(10.00, 4);
                        double Z1 = mLINE_6A2.z / Math.Pow(10.00, 4);

                        double X2 = Line.x / Math.Pow(10.00, 4);
                        double Y2 = Line.y / Math.Pow(10.00, 4);
                        double Z2 = Line.z / Math.Pow(10.00, 4);

                        RVector rvOne, rvTwo;
                        rvOne.x = X1; rvOne.y = Y1; rvOne.z = Z1;
                        rvTwo.x = X2; rvTwo.y = Y2; rvTwo.z = Z2;
                        RLine PairLine = new RLine(rvOne, rvTwo);

                        if (3.00 < PairLine.GetLength() && PairLine.GetLength() < 128.00)
                        {
                           
                            float xcut = 2;

                        
                            double TX = Line.x / Math.Pow(10.00, 4) - mLINE_6A2.x / Math.Pow(10.00, 4);
                            double TY = Line.y / Math.Pow(10.00, 4) - mLINE_6A2.y / Math.Pow(10.00, 4);
                            double Length = Math.Sqrt(Math.Pow(TX, 2) + Math.Pow(TY, 2));
                            double Dlen0 = Length - (2.00 * xcut);
                            double Dlen = Dlen0 + 2 * xcut / 128;
                            double S = Dlen / Length;
                            double Sx = TX * S + mLINE_6A2.x / Math.Pow(10.00, 4);
                           
                            double Sy = TY * S + mLINE_6A2.y / Math.Pow(10.00, 4);
                        

                            LINE_6A2 ListMy;
                            ListMy.index = 0;
                            ListMy.note = 0;
                            ListMy.Type = (int)ASCClass.Type.LINE_6A2;
                            ListMy.x = (int)(Sx * 10000);
                            ListMy.y = (int)(Sy * 10000);
                            ListMy.z = mLINE_6A2.z;
                            ListMy.kk = 0;
                            ListMy.C_axis = mLINE_6A2.C_axis;
                            ListMy.V_axis = mLINE_6A2.V_axis;
                            ListMy.A_axis = mLINE_6A2.A_axis;
                            ListMy.B_axis = mLINE_6A2.B_axis;
                            ListMy.Target_Speed = mLINE_6A2.Target_Speed;
                            
                            ListInstruction.RemoveAt(i - 1);
                            ListInstruction.Insert(i - 1, ListMy);
                            
                            double Clen = Length - (xcut - (xcut / 128)) * 2;
                            double S1 = Clen / Length;
                            #region

                            double S1x = TX * S1 + mLINE_6A2.x / Math.Pow(10.00, 4);
                           
                            double S1y = TY * S1 + mLINE_6A2.y / Math.Pow(10.00, 4);
                            
                            double S1z = Line.z / Math.Pow(10.00, 4);
                           
                            LINE_6A2 ListMy1;
                            ListMy1.index = Line.index;
                            ListMy1.note = Line.note;
                            ListMy1.Type = Line.Type;
                            ListMy1.x = (int)(S1x * 10000);
                            ListMy1.y = (int)(S1y * 10000);
                            ListMy1.z = (int)(S1z * 10000);
                            ListMy1.kk = 0;
                            
                            ListMy1.C_axis = Line.C_axis;
                            ListMy1.V_axis = Line.V_axis;
                            ListMy1.A_axis = Line.A_axis;
                            ListMy1.B_axis = Line.B_axis;
                            ListMy1.Target_Speed = Line.Target_Speed;
                            
                            ListInstruction.Insert(i, ListMy1);
                            i++;


                            //二段
                            for (int q = 1; q <= 128; q++)
                            {
                                float cut2 = (float)q / 128;
                                if (cut2 != 0)
                                {
                                    double s = 1 - (2.00 * cut2);
                                    switch (q)
                                    {
                                        case 128:
                                            
                                            double qx = Line.x / Math.Pow(10.00, 4);
                                            
                                            double qy = Line.y / Math.Pow(10.00, 4);

                                            LINE_6A2 ListMyQ;
                                            ListMyQ.index = Line.index;
                                            ListMyQ.note = Line.note;
                                            // A Type of 25 or less is kept on the step, and any
                                            // larger Type becomes LINE_6A2. The other steps apply
                                            // the same rule to the first instruction's Type.
                                            if (Line.Type <=25)
                                                ListMyQ.Type = Line.Type;
                                            else
                                                ListMyQ.Type = (int)ASCClass.Type.LINE_6A2;

                                            ListMyQ.x = (int)(qx * 10000);
                                            ListMyQ.y = (int)(qy * 10000);
                                            ListMyQ.z = Line.z;
                                            ListMyQ.kk = 0;
                                            ListMyQ.C_axis = Line.C_axis;
                                            ListMyQ.V_axis = Line.V_axis;
                                            ListMyQ.A_axis = Line.A_axis;
                                            ListMyQ.B_axis = Line.B_axis;
                                            ListMyQ.Target_Speed = Line.Target_Speed;
                                            
                                            ListInstruction.Insert(i, ListMyQ);
                                            i++;

                                            break;

                                        default:
                                           
                                            double qx1 = s * TX + mLINE_6A2.x / Math.Pow(10.00, 4);
                                           
                                            double qy1 = s * TY + mLINE_6A2.y / Math.Pow(10.00, 4);
                                            
                                            double qz1 = mLINE_6A2.z / Math.Pow(10.00, 4);

                                            LINE_6A2 ListMyQ1;
                                            ListMyQ1.index = mLINE_6A2.index;
                                            ListMyQ1.note = mLINE_6A2.note;
                                            if (mLINE_6A2.Type <=25)
                                                ListMyQ1.Type = mLINE_6A2.Type;
                                            else
                                                ListMyQ1.Type = (int)ASCClass.Type.LINE_6A2;
                                            ListMyQ1.x = (int)(qx1 * 10000);
                                            ListMyQ1.y = (int)(qy1 * 10000);
                                            ListMyQ1.z = (int)(qz1 * 10000);
                                            ListMyQ1.kk = 0;
                                            ListMyQ1.C_axis = mLINE_6A2.C_axis;
                                            ListMyQ1.V_axis = mLINE_6A2.V_axis;
                                            ListMyQ1.A_axis = mLINE_6A2.A_axis;
                                            ListMyQ1.B_axis = mLINE_6A2.B_axis;
                                            ListMyQ1.Target_Speed = mLINE_6A2.Target_Speed;
                                            
                                            ListInstruction.Insert(i, ListMyQ1);
                                            i++;
                                            break;
                                    }

                                }

                            }

                            LINE_6A2 ListMy2_0;
                            ListMy2_0.index = Line.index;
                            ListMy2_0.note = Line.note;
                            ListMy2_0.Type = Line.Type;
                            ListMy2_0.x = Line.x;
                            ListMy2_0.y = Line.y;
                            ListMy2_0.z = Line.z;
                            ListMy2_0.kk = 0;
                            ListMy2_0.C_axis = Line.C_axis;
                            ListMy2_0.V_axis = Line.V_axis;
                            ListMy2_0.A_axis = Line.A_axis;
                            ListMy2_0.B_axis = Line.B_axis;
                            ListMy2_0.Target_Speed = Line.Target_Speed;
                            if (ListInstruction.Count > i)
                            {
                                ListInstruction.RemoveAt(i);
                                ListInstruction.Insert(i, ListMy2_0);
                                i++;
                            }
                            else
                            i++;
                            #endregion


                        }
                    }
                    #endregion
                }
            }
        }
        public void SetRunType(int Type)
        {

        }
    }

    /// <summary>
    /// Fits and evaluates a two-output spline over 2D control points held as interleaved x,y lists.
    /// applyTPS builds and solves the linear system into X and records the source points in
    /// gSrcPts. FitSpline, setMatrix and getMatrix go through it and then add evaluated offsets
    /// onto the destination list.
    /// </summary>
    class TPS
    {
        private bool computed = false;
        /// <summary>
        /// Source coordinates from the last successful applyTPS, interleaved x,y. FitSpline
        /// evaluates against these points.
        /// </summary>
        private List<double> gSrcPts;

        public TPS()
        {
            gSrcPts = new List<double>();
            X = new Matrix();
        }

        /// <summary>
        /// Solves A·Y = B in place without pivoting. A is overwritten by its LU factors, with a
        /// unit lower L below the diagonal and U on and above it, and B is overwritten by the
        /// solution, column by column. It returns 0 for a non-square A or a zero pivot, with both
        /// matrices possibly changed already, and 1 on success.
        /// </summary>
        private int LU(Matrix A, Matrix B)
        {
            if (A.rows != A.cols) return 0;
            for (int i = 0; i < A.rows; ++i)
            {
                for (int j = i; j < A.cols; ++j)
                {
                    double sum = 0;
                    for (int k = 0; k < i; ++k)
                    {
                        sum += A[i][k] * A[k][j];
                    }
                    A[i][j] -= sum;
                }

                // A zero U diagonal would be a divisor in the L step below and in back
                // substitution, so the factorisation stops here.
                if (0 == A[i][i])
                {
                    return 0;
                }

                for (int j = i + 1; j < A.cols; ++j)
                {
                    double sum = 0;
                    for (int k = 0; k < i; ++k)
                    {
                        sum += A[j][k] * A[k][i];
                    }
                    A[j][i] = (A[j][i] - sum) / A[i][i];
                }
            }

            // Forward substitution with the unit L. index records the first non-zero row of column
            // k of B; the rows above it are zero, so the sums can start there. The row that sets
            // index needs no subtraction for the same reason.
            for (int k = 0; k < B.cols; k++)
            {
                int index = -1;
                for (int j = 0; j < A.rows; ++j)
                {
                    double sum = 0;

                    if (index > -1)
                    {
                        for (int i = index; i < j; ++i)
                        {
                            sum += A[j][i] * B[i][k];
                        }
                        B[j][k] -= sum;
                    }
                    else if (B[j][k] != 0)
                    {
                        index = j;
                    }
                }
            }

            // Back substitution with U, from the last row up, dividing by each diagonal entry.
            for (int k = 0; k < B.cols; k++)
            {
                for (int j = A.rows - 1; j >= 0; j--)
                {

                    double sum = 0;
                    for (int p = j + 1; p < A.cols; p++)
                        sum += A[j][p] * B[p][k];

                    if (0 == A[j][j])
                    {
                        return 0;
                    }

                    B[j][k] = (B[j][k] - sum) / A[j][j];
                }
            }

            return 1;

        }

        //    Solve system A X = B.  Calls lu().
        private int solve(Matrix A, Matrix B, Matrix X)
        {
            // The rows of the solved B replace X's rows; X is untouched when LU returns 0.
            if (LU(A, B) > 0)
            {
                X.Clear();
                for (int i = 0; i < B.Count; ++i)
                {
                    X.Add(B[i]);
                }
                return 1;
            }


            return 0;
        }
        // Radial basis function
        private double U(double x1, double y1, double x2, double y2)
        {
            // d is the squared distance r², so the value is r² ln r². Example: points 2 apart give
            // 4 ln 4 ≈ 5.545, points exactly 1 apart give 0, and closer points give a negative
            // value.
            double dx = x1 - x2;
            double dy = y1 - y2;

            double d = dx * dx + dy * dy;
            // r² ln r² tends to 0 as r goes to 0. Returning 0 here avoids Math.Log(0), which is
            // −Infinity, being multiplied by 0 into NaN.
            if (0 == d)
            {
                return 0;
            }
            return d * Math.Log(d);
        }
        // Compute TPS coefficients for the given control points.
        // Returns 1 if successful, 0 otherwise.
        public int FitSpline(List<double> srcPts, List<double> dstPts)
        {
            // Returns 0 when both lists are non-empty with different lengths or the fit fails, or
            // when one of them is empty and srcPts' length differs from gSrcPts or dstPts is empty.
            if (srcPts.Count != 0 && dstPts.Count != 0)
            {
                if (srcPts.Count != dstPts.Count)
                {
                    return 0;
                }
                else
                {
                    if (applyTPS(srcPts, dstPts) == 0)
                        return 0;
                }
            }
            else if (this.gSrcPts.Count != srcPts.Count || dstPts.Count == 0)
            {
                return 0;
            }



            // For each x,y pair of dstPts, dx and dy are accumulated from the rows of X and the
            // stored source points, then added to that pair in place. The caller's dstPts list
            // therefore holds the result, and getMatrix reads it back from there.
            for (int itr = 0; itr < dstPts.Count; itr += 2)
            {

                double dx = 0, dy = 0;
                int index = 0;
                for (int i = 0; i < this.gSrcPts.Count; i += 2)
                {

                    double x = this.gSrcPts[i];
                    double y = this.gSrcPts[i + 1];
                    double srcX = srcPts[i], srcY = srcPts[i + 1];
                    dx += x * this.X[0][0];
                    dy += x * this.X[0][1];

                    dx += y * this.X[1][0];
                    dy += y * this.X[1][1];


                    dx += this.X[2][0];
                    dy += this.X[2][1];

                    dx += this.X[3][0] * srcX;
                    dy += this.X[3][1] * srcY;


                    dx += this.X[4][0] * srcX + this.X[5][0] * srcY;
                    dy += this.X[4][1] * srcX + this.X[5][1] * srcY;


                    index = 6;
                    srcX = Convert.ToDouble((int)(i * 0.5) != this.gSrcPts.Count);
                    srcY = Convert.ToDouble((int)((i + 1) * 0.5) != this.gSrcPts.Count);
                    for (int j = 0; j < srcX; j += 2)
                    {

                        double t = this.U(this.gSrcPts[j], this.gSrcPts[j + 1], x, y);

                        dx += t * this.X[index][0];
                        dy += t * this.X[index][1];

                        ++index;
                    }

                }
                dstPts[0 + itr] += dx; dstPts[1 + itr] += dy;

            }
            dstPts[0] += dstPts[0];
            dstPts[1] += dstPts[1];

            return (1);
        }
        // Compute the TPS coefficents for the given pairs {(x,y)-->(X,Y)}.
        // Returns 1 if successful, 0 otherwise.
        public int setMatrix(IEnumerable<OpenCvSharp.Point2d> srcPoints, IEnumerable<OpenCvSharp.Point2d> dstPoints)
        {
            // Points are flattened into x0, y0, x1, y1, …, the layout every TPS method indexes in
            // steps of two. When both lists are non-empty and the same length, FitSpline refits
            // through applyTPS before evaluating. dstT is local, so only the return code reaches
            // the caller.
            List<double> srcT = new List<double>();
            List<double> dstT = new List<double>();

            foreach (var item in srcPoints)
            {
                srcT.Add(item.X);
                srcT.Add(item.Y);
            }

            foreach (var item in dstPoints)
            {
                dstT.Add(item.X);
                dstT.Add(item.Y);
            }

            return FitSpline(srcT, dstT);
        }
        // Compute the TPS coefficents for the given pairs {(x,y)-->(X,Y)}.
        // Returns 1 if successful, 0 otherwise
        public int applyTPS(List<double> srcPts, List<double> dstPts)
        {

            // n = srcPts.Count counts coordinates, not points: 3 points give n = 6 and a 10 × 10 A.
            Matrix A = Matrix.zeros(srcPts.Count + 4, srcPts.Count + 4);
            // B gets one row per unknown and one column per output, x and y, and LU solves both
            // columns together.
            Matrix B = Matrix.zeros(srcPts.Count + 4, 2);

            int i, j;
            // Fills the kernel block. For each point pair the U value goes at (i, j) and (j, i),
            // and again at the y positions (i + 1, j + 1) and (j + 1, i + 1), leaving the x-to-y
            // entries 0. Each diagonal entry gets U of a point with itself, which is 0.
            for (i = 0; i < srcPts.Count; i += 2)
            {
                for (j = i; j < srcPts.Count; j += 2)
                {
                    A[i][j] = A[j][i] = A[i + 1][j + 1] = A[j + 1][i + 1] = U(
                    srcPts[i], srcPts[i + 1],
                    srcPts[j], srcPts[j + 1]);
                }
            }

            // Fills the border rows and columns n to n + 3, mirrored so A stays symmetric. An x
            // row gets a 1 in column n and a y row gets a 1 in column n + 1, and both rows carry
            // the point's x and y in columns n + 2 and n + 3. Example: with n = 6 the border
            // occupies indices 6–9.
            for (i = 0; i < srcPts.Count; i += 2)
            {
                //  K P
                A[i][srcPts.Count] = A[srcPts.Count][i] =
                    A[i + 1][srcPts.Count + 1] = A[srcPts.Count + 1][i + 1] = 1;

                A[i][srcPts.Count + 2] = A[srcPts.Count + 2][i] = srcPts[i];
                A[i][srcPts.Count + 3] = A[srcPts.Count + 3][i] = srcPts[i + 1];

                A[i + 1][srcPts.Count + 2] = A[srcPts.Count + 2][i + 1] = srcPts[i];
                A[i + 1][srcPts.Count + 3] = A[srcPts.Count + 3][i + 1] = srcPts[i + 1];
            }
            for (int k = 0; k < dstPts.Count; k += 2)
            {
                B[k + 1][0] = dstPts[k];
                B[k + 1][1] = dstPts[k + 1];
            }

            // On failure, X and gSrcPts keep the previous fit.
            if (solve(A, B, this.X) == 0)
                return 0;
            // Stores a copy, so later changes to the caller's srcPts do not alter the stored
            // points.
            this.gSrcPts = new List<double>(srcPts);
            return 1;
        }

        /// <summary>
        /// dst is both input and output. Its coordinates enter as the destination pair, and once
        /// FitSpline returns, the first two entries of the list it updated are copied back. An
        /// early 0 from FitSpline leaves those entries, and so dst, unchanged.
        /// </summary>
        public int getMatrix(OpenCvSharp.Point2d src, ref OpenCvSharp.Point2d dst)
        {
            List<double> srcT = new List<double>();
            List<double> dstT = new List<double>();

            srcT.Add(src.X);
            srcT.Add(src.Y);

            dstT.Add(dst.X);
            dstT.Add(dst.Y);

            int ret = FitSpline(srcT, dstT);

            dst.X = dstT[0];
            dst.Y = dstT[1];

            return ret;
        }

        /// <summary>
        /// Rows are separate List&lt;double&gt; objects, so m[i][j] indexes row then column. rows
        /// and cols are set only by the sized constructor; the parameterless one leaves both at 0
        /// and gets its rows through Add.
        /// </summary>
        class Matrix : List<List<double>>
        {

            public int rows;
            public int cols;
            public Matrix() { }
            public Matrix(int rows, int cols)
            {

                this.rows = rows;
                this.cols = cols;
                for (int i = 0; i < rows; ++i)
                {
                    List<double> row = new List<double>();
                    for (int j = 0; j < cols; ++j)
                    {
                        row.Add(0);
                    }
                    base.Add(row);
                }

            }
            /// <summary>
            /// Returns a rows × cols matrix of zeros with rows and cols set, which LU's square
            /// check reads.
            /// </summary>
            public static Matrix zeros(int rows, int cols)
            {
                Matrix res = new Matrix(rows, cols);
                for (int i = 0; i < rows; ++i)
                    for (int j = 0; j < cols; ++j)
                        res[i][j] = 0;
                return res;
            }
            public static Matrix ones(int rows, int cols)
            {
                Matrix res = new Matrix(rows, cols);
                for (int i = 0; i < rows; ++i)
                    for (int j = 0; j < cols; ++j)
                        res[i][j] = 1;
                return res;
            }
            /// <summary>
            /// n × n identity: the constructor zeroes every entry and the loop sets the diagonal to
            /// 1.
            /// </summary>
            public static Matrix eye(int n)
            {
                Matrix res = new Matrix(n, n);
                for (int i = 0; i < n; ++i)
                    res[i][i] = 1;
                return res;
            }
        }

        private const int rowOffset = 0;

        /// <summary>
        /// Solved coefficients, with one row per unknown of the last successful applyTPS and two
        /// columns for the x and y outputs. It is empty before that, and solve replaces its
        /// contents with B's row lists.
        /// </summary>
        private Matrix X;

    }

    /// <summary>
    /// A value type, so assignment copies x, y and z. CorrectionComputation and CalibrationPoint
    /// depend on this when they modify a copied point.
    /// </summary>
    public struct RVector
    {
        public RVector(double a, double b, double c)
        {
            x = a; y = b; z = c;
        }

        /// <summary>
        /// Distance in the XY plane only; z is ignored. Example: (0, 0, 5) to (3, 4, 0) gives 5.
        /// </summary>
        public double GetDistanceTo2D(RVector end)
        {
            return Math.Sqrt(Math.Pow(end.x - x, 2) + Math.Pow(end.y - y, 2));
        }

        public double GetDistanceTo3D(RVector end)
        {
            return Math.Sqrt(Math.Pow(end.x - x, 2) + Math.Pow(end.y - y, 2) + Math.Pow(end.z - z, 2));
        }

        public double x, y, z;
    }
    /// <summary>
    /// A pair of points. Like GetDistanceTo2D, GetLength ignores z.
    /// </summary>
    public struct RLine
    {
        public RLine(RVector a, RVector b)
        {
            start = a; end = b;

        }
        public double GetLength()
        {
            return Math.Sqrt((start.x - end.x) * (start.x - end.x) + (start.y - end.y) * (start.y - end.y));

        }

        public RVector start, end;
    }

};
