/*
 * Declares an empty public class CommonBase, which has no members and no behavior of its own.
 */
namespace Common
{
    public class CommonBase
    {
    }
}
