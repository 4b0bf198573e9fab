// DataLayer proxy ValueLists
using System.Linq;

namespace DataLayer
{
    public static partial class ValueLists
    {
        /// <summary>
        /// Enumerates the items once into a fresh ArrayList, so the result is a snapshot rather
        /// than a live view.
        /// </summary>
        public static System.Collections.IList FromItems(System.Collections.IEnumerable items) => new System.Collections.ArrayList(items.Cast<object>().ToArray());
    }
}
