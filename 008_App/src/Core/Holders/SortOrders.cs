using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SortOrders
    {
        /// <summary>The sort levels: the values along the columns' path, one level per column.</summary>
        public static global::Columns.ColumnKey[] Create(global::Columns.ColumnKey[] columns) => columns;
    }
}
