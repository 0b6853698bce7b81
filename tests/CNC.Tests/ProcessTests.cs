/*
 * Tests the shared Process instance's instruction queue, register banks and brake IO hand-off.
 * xUnit creates a new class instance for each test and runs one class's tests one at a time. Each
 * test therefore starts right after the constructor's InitProcess on the same singleton.
 */
using System.IO;
using System.Threading.Tasks;
using CNC;
using Param;
using Xunit;

namespace CNC.Tests
{
    public class ProcessTests
    {
        private readonly Process process = Process.GetInstance();

        public ProcessTests()
        {
            Assert.Equal(0, process.InitProcess());
        }

        /// <summary>
        /// index and Type stay 0; only the target x and the speed matter to these tests.
        /// </summary>
        private static LINE_3D Line(int x)
        {
            LINE_3D line = new LINE_3D();
            line.x = x;
            line.Target_Speed = 10000;
            return line;
        }

        [Fact]
        public void InstructionQueueAddsUpToItsCapacityClearsAndStarts()
        {
            for (int i = 0; i < 3; i++)
                Assert.Equal(0, process.AddInstruction(Line(i)));
            Assert.Equal(3, process.GetRemain());

            int added = 3;
            // Adds until the first rejection; the expected total of 0x10000 means the queue holds
            // 65536 entries.
            while (process.AddInstruction(Line(added)) == 0)
                added++;
            Assert.Equal(0x10000, added);
            // Once the queue is full, any instruction is rejected with 1, including a label.
            Assert.Equal(1, process.AddInstruction(new InstructionLabel()));
            Assert.Equal(0x10000, process.GetRemain());

            process.ClearIns();
            Assert.Equal(0, process.GetRemain());

            // The count must come out at exactly 40000, so adds from many threads must not lose
            // entries.
            Parallel.For(0, 40000, i => process.AddInstruction(Line(i)));
            Assert.Equal(40000, process.GetRemain());
            process.ClearIns();

            Assert.NotEqual((int)ASCClass.WorkingStates.ProcessStart, process.GetWorkState());
            process.InstructionStart();
            Assert.Equal((int)ASCClass.WorkingStates.ProcessStart, process.GetWorkState());
        }

        [Fact]
        public void RegisterBanksAreSeparateAndTheLowBankSavesAndLoads()
        {
            process.SetRegData(1, 1.5);
            process.SetRegData(5001, 2.25);
            process.SetRegData(50001, 3.75);
            // ushort.MaxValue, 65535, is the top address, so register addresses cover the whole
            // ushort range.
            process.SetRegData(ushort.MaxValue, 4.5);
            Assert.Equal(1.5, process.GetRegData(1));
            Assert.Equal(2.25, process.GetRegData(5001));
            Assert.Equal(3.75, process.GetRegData(50001));
            Assert.Equal(4.5, process.GetRegData(ushort.MaxValue));

            string file = Path.GetTempFileName();
            try
            {
                process.SaveReagData(file);
                process.SetRegData(1, -1);
                process.SetRegData(4999, -2);
                process.SetRegData(5001, -3);
                // Expected after load: 1 and 4999 take their saved values, 1.5 and the 0 that 4999
                // held at save time. 5001 keeps -3 because only the low bank is restored.
                process.LoadRegData(file);
                Assert.Equal(1.5, process.GetRegData(1));
                Assert.Equal(0, process.GetRegData(4999));
                Assert.Equal(-3, process.GetRegData(5001));
            }
            finally
            {
                File.Delete(file);
            }

            // The file no longer exists; loading must not throw and must leave register 1 at 1.5.
            process.LoadRegData(file);
            Assert.Equal(1.5, process.GetRegData(1));
            // The target path sits under a file, so it can't be created, and the IOException must
            // reach the caller.
            Assert.ThrowsAny<IOException>(() => process.SaveReagData(Path.Combine(file, "registers.txt")));
        }

        [Fact]
        public void SetBreakIOHandsBothItemsToTheProcess()
        {
            ParamIOItem breakIn = new ParamIOItem();
            ParamIOItem breakOut = new ParamIOItem();

            new CNCTask().MDRCNC_SetBreakIO(breakIn, breakOut);

            // Assert.Same checks identity, so a copy of the item would fail.
            Assert.Same(breakIn, process.HoldingBrake);
            Assert.Same(breakOut, process.HoldingBrakeOut);
        }
    }
}
