/*
 * Turns column keys into attribute names. A single column gives its Name, and an array gives its
 * Names joined by dots in array order, so { A, B } gives "A.B" and an empty array gives an empty
 * string.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class AttributePaths
    {
        public static string FromColumn(global::Columns.ColumnKey column) => column.Name;
    }
}

namespace Core.Holders
{
    public static partial class AttributePaths
    {
        /// <summary>The path of attributes through the columns ("Column.Column.Column").</summary>
        public static string Create(ColumnKey[] columns) => string.Join(".", columns.Select(c => c.Name));
    }
}
