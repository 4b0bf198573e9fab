// DataLayer proxy ListItems
using System.Linq;

namespace DataLayer
{
    public static partial class ListItems
    {
        /// <summary>
        /// Plain index lookup; an index out of range throws as the list's indexer does.
        /// </summary>
        public static object GetAt(System.Collections.IList items, int index) => items[index];
    }
}
