/*
 * Checks the statically called native bindings against fixed values. It covers a loopback UDP
 * board that connects, moves two axes and reports a nonzero motion status after Process.EmcStop,
 * and the unmanaged sizes of DevCom structs. It also checks the simulation's per-line timing and
 * the G-code reader's file and line counts. Results depend on state carried between calls inside
 * each test, so the order of calls matters.
 */
using System.IO;
using System.Runtime.InteropServices;
using CNC;
using SampleCNC3DShow;
using Xunit;

namespace CNC.Tests
{
    public class BindingTests
    {
        [Fact]
        public void BoardMovesAxesAndProcessEmcStopStopsIt()
        {
            byte[] loopback = { 127, 0, 0, 1 };
            int devID = DevCom.dev_regDev_udp(loopback, 5000, loopback, 5001);
            Assert.Equal(0, devID);
            // devID + 1 was never registered, so Connect reports Dev_IDNotExist before the real
            // connect succeeds.
            Assert.Equal(DevCom.DeviceErr.Dev_IDNotExist, DevCom.Link_F01_Connect(devID + 1));
            Assert.Equal(DevCom.DeviceErr.Dev_NOErr, DevCom.Link_F01_Connect(devID));

            int result = -1;
            Assert.Equal(DevCom.DeviceErr.Dev_NOErr, DevCom.Link_F02_AxisAbsMove(devID, 0, 12345, 0, 0, 1000, ref result));
            Assert.Equal(DevCom.DeviceErr.Dev_NOErr, DevCom.Link_F02_AxisAbsMove(devID, 1, -6789, 0, 0, 1000, ref result));
            // result starts at -1, so this passing shows the move wrote 0 into it.
            Assert.Equal(0, result);
            int a0 = 0, a1 = 0, a2 = 0, a3 = 0, a4 = 0, a5 = 0, a6 = 0, a7 = 0;
            DevCom.Link_F02_GetPos(devID, ref a0, ref a1, ref a2, ref a3, ref a4, ref a5, ref a6, ref a7);
            // a2 stays 0 because no move was issued on axis 2.
            Assert.Equal(new[] { 12345, -6789, 0 }, new[] { a0, a1, a2 });

            uint status = 0;
            DevCom.Link_F02_GetMotionStatus(devID, ref status);
            Assert.Equal(0u, status);
            Process.GetInstance().EmcStop();
            DevCom.Link_F02_GetMotionStatus(devID, ref status);
            Assert.NotEqual(0u, status);
        }

        [Fact]
        public void BoardStructsKeepTheLayoutsTheirCommentsFix()
        {
            // Marshal.SizeOf gives the unmanaged size, so any added, removed or retyped field
            // changes these numbers and fails here.
            Assert.Equal(72, Marshal.SizeOf(typeof(DevCom.SystemServoMonitorCmd)));
            Assert.Equal(8, Marshal.SizeOf(typeof(DevCom.ServoMonitorCmd)));
            Assert.Equal(8, Marshal.SizeOf(typeof(DevCom.ServoInfo)));
            Assert.Equal(12, Marshal.SizeOf(typeof(DevCom.ServoSta)));
            Assert.Equal(40, Marshal.SizeOf(typeof(DevCom.TrackPoint)));
        }

        [Fact]
        public void SimulationTimesTheLinesAtTheirSpeeds()
        {
            MSimulation.MSInit();
            MSimulation.MSAddCalcLine(30000, 40000, 0, 0, 0, 0, 0, 10000, 0, 1, 1);
            MSimulation.MSAddCalcLine(30000, 40000, 120000, 0, 0, 0, 0, 60000, 0, 2, 1);
            MSimulation.MSAddCalcLine(0, 0, 0, 0, 0, 0, 0, 13000, 0, 3, 1);
            // The end flag is false until MSStartTrack runs the queued lines.
            Assert.False(MSimulation.MSGetTrackIsEnd());
            MSimulation.MSStartTrack();

            Assert.True(MSimulation.MSGetTrackIsEnd());
            // From distance over speed: 50000/10000 is 5000 ms, 120000/60000 is 2000 ms, and
            // 130000/13000 is 10000 ms.
            Assert.Equal(5000 + 2000 + 10000, MSimulation.MSGetTotalTime());
            MSimulation.MSResetTotalTime();
            Assert.Equal(0, MSimulation.MSGetTotalTime());
        }

        [Fact]
        public void InterpreterOpensAnNCFileAndCountsItsLines()
        {
            string file = Path.GetTempFileName();
            try
            {
                // There are four lines, one of them blank; the expected count of 3 means the blank
                // line is not counted.
                File.WriteAllText(file, "G00 X0 Y0\nG01 X10 Y10 F100\n\nM30\n");
                int errIndex = 0;
                Assert.Equal(0, ClaseGCodeReadDLL.OpenNCFile(file, ref errIndex));
                uint files = 0, lines = 0;
                ClaseGCodeReadDLL.GetMaxNum(ref files, ref lines);
                Assert.Equal(1u, files);
                Assert.Equal(3u, lines);
            }
            finally
            {
                File.Delete(file);
            }

            int missingIndex = 0;
            // After deletion the same path must fail to open with a nonzero result.
            Assert.NotEqual(0, ClaseGCodeReadDLL.OpenNCFile(file, ref missingIndex));
        }
    }
}
