/*
 * Exposes functions of the native MotionSimulation.dll to managed code as static P/Invoke methods,
 * each bound to its export by the EntryPoint name. Arguments pass straight through as integers,
 * unsigned integers and one float, and all functions but one return an int whose meaning is set by
 * the native library.
 */
using System.Runtime.InteropServices;

namespace CNC
{
    public class MSimulation
    {
        [DllImport("MotionSimulation.dll", EntryPoint = "MSInit")]
        public static extern int MSInit();

        [DllImport("MotionSimulation.dll", EntryPoint = "MSSetTranceTime")]
        public static extern int MSSetTranceTime(int msTime);

        [DllImport("MotionSimulation.dll", EntryPoint = "MSSetTrance")]
        public static extern int MSSetTrance(int t);

        /// <summary>
        /// Marshalling is positional, so these thirteen uint arguments must stay in the order the
        /// native export expects.
        /// </summary>
        [DllImport("MotionSimulation.dll", EntryPoint = "MSSetparam")]
        public static extern int MSSetparam(uint BufStartV, uint BufLAcc, uint BufRAcc, uint BufRapidLAcc, uint BufZAcc, uint LAngleSpeed, uint RAngleSpeed, uint Shortlines, uint BufSAcc, uint GRefCircleRadius, uint GRefCircleSpeed, uint GRefBigCircleRadius, uint GRefBigCircleSpeed);

        [DllImport("MotionSimulation.dll", EntryPoint = "MSStartTrack")]
        public static extern int MSStartTrack();

        [DllImport("MotionSimulation.dll", EntryPoint = "MSSetMaxSpeed")]
        public static extern int MSSetMaxSpeed(int Axis, uint speed);

        /// <summary>
        /// Axis positions cross as int, so callers must supply integer values; speed and line index
        /// are unsigned, and spindle speed alone is a float.
        /// </summary>
        [DllImport("MotionSimulation.dll", EntryPoint = "MSAddCalcLine")]
        public static extern int MSAddCalcLine(int X, int Y, int Z, int U, int V, int A, int B, uint Speed, float SpindleSpeed, uint LineIndex,uint GCodeType);

        [DllImport("MotionSimulation.dll", EntryPoint = "MSLayoutStart")]
        public static extern int MSLayoutStart();

        [DllImport("MotionSimulation.dll", EntryPoint = "MSSendEndLineIndex")]
        public static extern int MSSendEndLineIndex(int LineIndex);

        /// <summary>
        /// Without a MarshalAs attribute, the bool result is marshalled as a four-byte Win32 BOOL,
        /// so any nonzero native value becomes true.
        /// </summary>
        [DllImport("MotionSimulation.dll", EntryPoint = "MSGetTrackIsEnd")]
        public static extern bool MSGetTrackIsEnd();

        [DllImport("MotionSimulation.dll", EntryPoint = "MSGetTotalTime")]
        public static extern int MSGetTotalTime();

        [DllImport("MotionSimulation.dll", EntryPoint = "MSResetTotalTime")]
        public static extern int MSResetTotalTime();
    }
}
