/*
 * Declares an empty public class SupportBase, which has no members and no behavior of its own.
 */
namespace Support
{
    public class SupportBase
    {
    }
}
