/*
 * Exercises the CNC library's main entry points in sequence and prints each result to the console.
 * It queues three line moves on the shared Process and starts them, then round-trips registers
 * through a temporary file and hands two brake IO items over through CNCTask. It then drives two
 * axes on a loopback UDP board, times three simulated lines, opens a small NC program and measures
 * a 3-4-12 vector. The sections share no data, except that EmcStop is issued after the board is
 * registered, so the motion status read afterwards reflects the stop.
 */
using System;
using System.IO;
using CNC;
using Param;
using SampleCNC3DShow;

namespace Example
{
    class Program
    {
        static void Main()
        {
            Process process = Process.GetInstance();
            // ProcessTests expects 0 here and a queue holding only what is added afterwards.
            Console.WriteLine("InitProcess: " + process.InitProcess());
            for (int i = 1; i <= 3; i++)
            {
                LINE_3D line = new LINE_3D();
                line.index = i;
                // The targets come out as 10000, 20000 and 30000; AddInstruction returns 0 for
                // each accepted entry.
                line.x = i * 10000;
                line.Target_Speed = 10000;
                Console.WriteLine("AddInstruction LINE_3D " + i + ": " + process.AddInstruction(line));
            }
            Console.WriteLine("GetRemain: " + process.GetRemain());
            // Printed as a raw int, where 0 means not started; the cast two lines down prints
            // ProcessStart by name instead.
            Console.WriteLine("GetWorkState before InstructionStart: " + process.GetWorkState());
            process.InstructionStart();
            Console.WriteLine("GetWorkState: " + (ASCClass.WorkingStates)process.GetWorkState());

            string regFile = Path.Combine(Path.GetTempPath(), "example-registers.txt");
            process.SetRegData(1, 1.5);
            process.SetRegData(2, 2.5);
            // 50001 lies outside the low bank of addresses 0-4999, which is the only bank
            // LoadRegData restores.
            process.SetRegData(50001, 3.5);
            process.SaveReagData(regFile);
            process.SetRegData(1, -1);
            process.SetRegData(2, -2);
            process.SetRegData(50001, -3);
            process.LoadRegData(regFile);
            File.Delete(regFile);
            // Expected output is 1.5, 2.5, -3: the two low-bank registers come back from the file,
            // while 50001 keeps the value set after saving.
            Console.WriteLine("Registers after load (1, 2, 50001): " + process.GetRegData(1) + ", " + process.GetRegData(2) + ", " + process.GetRegData(50001));
            // The file is already deleted, so nothing is read; ProcessTests shows this neither
            // throws nor changes the registers, and the same three values print again.
            process.LoadRegData(regFile);
            Console.WriteLine("Registers after loading a missing file (1, 2, 50001): " + process.GetRegData(1) + ", " + process.GetRegData(2) + ", " + process.GetRegData(50001));

            ParamIOItem breakIn = new ParamIOItem();
            ParamIOItem breakOut = new ParamIOItem();
            // The call stores these exact objects on the singleton, so both reference comparisons
            // print True.
            new CNCTask().MDRCNC_SetBreakIO(breakIn, breakOut);
            Console.WriteLine("HoldingBrake is BreakIn: " + (process.HoldingBrake == breakIn));
            Console.WriteLine("HoldingBrakeOut is BreakOut: " + (process.HoldingBrakeOut == breakOut));

            byte[] loopback = { 127, 0, 0, 1 };
            // BindingTests expects id 0 for the first device registered.
            int devID = DevCom.dev_regDev_udp(loopback, 5000, loopback, 5001);
            Console.WriteLine("dev_regDev_udp: " + devID);
            Console.WriteLine("Link_F01_Connect: " + DevCom.Link_F01_Connect(devID));
            int result = 0;
            Console.WriteLine("Link_F02_AxisAbsMove X: " + DevCom.Link_F02_AxisAbsMove(devID, 0, 100000, 0, 0, 10000, ref result));
            Console.WriteLine("Link_F02_AxisAbsMove Y: " + DevCom.Link_F02_AxisAbsMove(devID, 1, -50000, 0, 0, 10000, ref result));
            int a0 = 0, a1 = 0, a2 = 0, a3 = 0, a4 = 0, a5 = 0, a6 = 0, a7 = 0;
            // Only a0 and a1 are printed, since only axes 0 and 1 were moved.
            DevCom.Link_F02_GetPos(devID, ref a0, ref a1, ref a2, ref a3, ref a4, ref a5, ref a6, ref a7);
            Console.WriteLine("Link_F02_GetPos X, Y: " + a0 + ", " + a1);
            process.EmcStop();
            uint status = 0;
            DevCom.Link_F02_GetMotionStatus(devID, ref status);
            // BindingTests expects 0 before EmcStop and a nonzero status after it.
            Console.WriteLine("Motion status after EmcStop: " + status);

            MSimulation.MSInit();
            // Each time is distance over speed: 50000 from the origin at 10000 gives 5000 ms,
            // 120000 up Z at 60000 gives 2000 ms, and 130000 back to the origin at 13000 gives
            // 10000 ms, 17000 ms in total.
            MSimulation.MSAddCalcLine(30000, 40000, 0, 0, 0, 0, 0, 10000, 0, 1, 1);
            MSimulation.MSAddCalcLine(30000, 40000, 120000, 0, 0, 0, 0, 60000, 0, 2, 1);
            MSimulation.MSAddCalcLine(0, 0, 0, 0, 0, 0, 0, 13000, 0, 3, 1);
            MSimulation.MSStartTrack();
            Console.WriteLine("Simulation track end, total time (ms): " + MSimulation.MSGetTrackIsEnd() + ", " + MSimulation.MSGetTotalTime());

            string ncFile = Path.Combine(Path.GetTempPath(), "example.nc");
            // The counts reported later come from this text: one file with three lines.
            File.WriteAllText(ncFile, "G00 X0 Y0\nG01 X10 Y10 F100\nM30\n");
            int errIndex = 0;
            Console.WriteLine("OpenNCFile: " + ClaseGCodeReadDLL.OpenNCFile(ncFile, ref errIndex));
            // The file is deleted right after opening; GetMaxNum still reports the counts from the
            // open.
            File.Delete(ncFile);
            uint files = 0, lines = 0;
            ClaseGCodeReadDLL.GetMaxNum(ref files, ref lines);
            Console.WriteLine("GetMaxNum files, lines: " + files + ", " + lines);

            RVector a = new RVector(0, 0, 0);
            RVector b = new RVector(3, 4, 12);
            // Prints 5 and 13: the 2D distance drops the z of 12.
            Console.WriteLine("Distance 2D, 3D: " + a.GetDistanceTo2D(b) + ", " + a.GetDistanceTo3D(b));
        }
    }
}
