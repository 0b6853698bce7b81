/*
 * Declares three fieldless structs in the SampleCNC3DShow namespace.
 */
namespace SampleCNC3DShow
{
    public struct Line3DData
    {
    }

    public struct OutCmdDataFile
    {
    }

    public struct OutPoint
    {
    }
}
