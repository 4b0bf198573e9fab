using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CollectionSorter
    {
        /// <summary>
        /// Sorting a collection: collections read their rows in key order on every
        /// use and keep no order of their own, so the order asked for here cannot be kept.
        /// </summary>
        public static void Sort(global::Acts.EntityCollection items, ColumnKey[] columns, bool[] ascending)
        {
        }
    }
}
