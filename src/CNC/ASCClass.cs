/*
 * Declares the enums and delegate types shared across the CNC namespace. Type lists the
 * instruction kinds whose codes the instruction structs report, from LINE_3D at 0 to LABel at 8,
 * and GetInsName turns a code into its member name.
 */
namespace CNC
{
    public class ASCClass
    {
        public enum Type
        {
            LINE_3D,
            ARC_CLKWISE_3D,
            ARC_CTCLKWISE_3D,
            CLOCKWISE_CIRCLE_3D,
            COUNTERCLOCKWISE_CIRCLE_3D,
            LINE_6A1,
            LINE_6A2,
            LINE_6A3,
            LABel
        }

        //0为未启动
        public enum WorkingStates
        {
            /// <summary>
            /// GetWorkState is expected to return this value after InstructionStart.
            /// </summary>
            ProcessStart = 1
        }

        /// <summary>
        /// Uses Enum.ToString, so a value with no member comes back as its number, such as "9".
        /// </summary>
        public static string GetInsName(Type type)
        {
            return type.ToString();
        }
    }

    //轴序X,Y,Z,C,V,A,B
    public enum CoodinateSystem
    {
        XAxisNumber,
        YAxisNumber,
        ZAxisNumber,
        CAxisNumber,
        VAxisNumber,
        AAxisNumber,
        BAxisNumber
    }

    //低位寄存器(0-4999)地址
    public enum GlobalSystemVariableType
    {
        XCorr,
        YCorr,
        ZCorr
    }

    public delegate void WorkEnd(object sender);
    public delegate void SearchTemplate();
    public delegate void PrintMessage();

    public class AlarmCheckIO
    {
    }
}
