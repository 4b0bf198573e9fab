using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributeChains
    {
        /// <summary>The attribute path through the columns, dot-separated.</summary>
        public static string FromColumns(global::Columns.ColumnKey[] columns) => string.Join(".", Array.ConvertAll(columns, c => c.Name));
    }
}
