/*
 * Defines the instruction structs accepted by Process.AddInstruction. Each one reports its kind as
 * an ASCClass.Type code through Instruction.type. LINE_3D always reports LINE_3D, while the other
 * track-point structs return whatever their Type field holds, so callers must set Type on them.
 * SendTrackPoint's members are implemented explicitly so they don't clash with the public fields
 * of the same names.
 */
namespace CNC
{
    public interface Instruction
    {
        int type { get; }
    }

    public interface SendTrackPoint : Instruction
    {
        int index { get; }
        int Type { get; }
    }

    public struct LINE_3D : SendTrackPoint
    {
        public int index;
        public int note;
        public int Type;
        public int x;
        public int y;
        public int z;
        public int kk;
        public int C_axis;
        public int V_axis;
        public int A_axis;
        public int B_axis;
        public int Target_Speed;

        /// <summary>
        /// Ignores the Type field: a LINE_3D reports code 0 even when Type is set to something
        /// else.
        /// </summary>
        public int type { get { return (int)ASCClass.Type.LINE_3D; } }
        int SendTrackPoint.index { get { return index; } }
        int SendTrackPoint.Type { get { return Type; } }
    }

    //LINE_6A1、LINE_6A2、LINE_6A3共用此结构，类型取自Type
    public struct LINE_6A2 : SendTrackPoint
    {
        public int index;
        public int note;
        public int Type;
        public int x;
        public int y;
        public int z;
        public int kk;
        public int C_axis;
        public int V_axis;
        public int A_axis;
        public int B_axis;
        public int Target_Speed;

        /// <summary>
        /// A default-constructed value reports 0 here, which is LINE_3D's code, not a 6A kind.
        /// </summary>
        public int type { get { return Type; } }
        int SendTrackPoint.index { get { return index; } }
        int SendTrackPoint.Type { get { return Type; } }
    }

    //ARC_CLKWISE_3D与CLOCKWISE_CIRCLE_3D共用此结构
    public struct ARC_CLKWISE_3D : SendTrackPoint
    {
        public int index;
        public int Type;
        public int Target_Speed;

        public int type { get { return Type; } }
        int SendTrackPoint.index { get { return index; } }
        int SendTrackPoint.Type { get { return Type; } }
    }

    //ARC_CTCLKWISE_3D与COUNTERCLOCKWISE_CIRCLE_3D共用此结构
    public struct ARC_CTCLKWISE_3D : SendTrackPoint
    {
        public int index;
        public int Type;
        public int Target_Speed;

        public int type { get { return Type; } }
        int SendTrackPoint.index { get { return index; } }
        int SendTrackPoint.Type { get { return Type; } }
    }

    public struct InstructionLabel : Instruction
    {
        public int addr;

        /// <summary>
        /// Always reports 8, the LABel code; addr is not part of the type check.
        /// </summary>
        public int type { get { return (int)ASCClass.Type.LABel; } }
    }

    /// <summary>
    /// Holds one double per axis, in the same X, Y, Z, C, V, A, B order as CoodinateSystem.
    /// </summary>
    public struct TrackPoint
    {
        public double X;
        public double Y;
        public double Z;
        public double C;
        public double V;
        public double A;
        public double B;
    }
}
