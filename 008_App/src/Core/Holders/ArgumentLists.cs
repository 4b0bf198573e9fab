/*
 * Counts the context's Arguments, so valid ArgumentItems.Get indexes run from 0 to this count
 * minus one.
 */
namespace Core.Holders
{
    public static partial class ArgumentLists
    {
        public static int Count(global::Visits.ContextArgs args) => args.Arguments.Count;
    }
}
