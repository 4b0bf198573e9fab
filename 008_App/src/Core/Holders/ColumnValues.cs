using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class ColumnValues
    {
        /// <summary>The value of the entity's column (an amount reads as decimal, an empty one as 0).</summary>
        public static object Get(EntityData entity, global::Columns.ColumnKey column) => Convert.ToDecimal(entity.Record.GetValue(column.Name).Value ?? 0m);
    }
}

namespace Core.Holders
{
    public static partial class ColumnValues
    {
        public static object GetValue(EntityData entity, ColumnKey column) => Get(entity, column);
    }
}
