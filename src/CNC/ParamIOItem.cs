/*
 * Declares an empty class whose instances are compared only by reference as brake IO items.
 */
namespace Param
{
    public class ParamIOItem
    {
    }
}
