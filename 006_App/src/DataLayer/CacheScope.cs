// DataLayer proxy CacheScope
using System.Linq;

namespace DataLayer
{
    public static partial class CacheScope
    {
        /// <summary>
        /// Returns the collection's Count; a null collection throws a NullReferenceException here.
        /// </summary>
        public static int Count(System.Collections.ICollection items) => items.Count;
    }
}
