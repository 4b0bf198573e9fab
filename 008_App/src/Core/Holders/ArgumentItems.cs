/*
 * Passes the index straight to Arguments, with no range check here.
 */
namespace Core.Holders
{
    public static partial class ArgumentItems
    {
        public static object Get(global::Visits.ContextArgs args, int index) => args.Arguments[index];
    }
}
