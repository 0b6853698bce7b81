/*
 * Declares an empty internal class Log in the CNC namespace; it has no members.
 */
namespace CNC
{
    class Log
    {
    }
}
