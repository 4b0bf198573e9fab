/*
 * Adds a FilterLexem to the group's Items, changing the group in place.
 */
namespace Core.Holders
{
    public static partial class FilterGroupWriter
    {
        public static void Add(global::Filtering.FilterGroup group, global::Filtering.FilterLexem item) => group.Items.Add(item);
    }
}
