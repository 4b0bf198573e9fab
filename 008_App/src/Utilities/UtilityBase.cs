/*
 * Declares an empty public class UtilityBase, which has no members and no behavior of its own.
 */
namespace Utilities
{
    public class UtilityBase
    {
    }
}
