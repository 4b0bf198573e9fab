/*
 * Declares an empty public class SharedBase, which has no members and no behavior of its own.
 */
namespace Shared
{
    public class SharedBase
    {
    }
}
