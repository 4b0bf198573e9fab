using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributePaths
    {
        /// <summary>The path of attributes through the columns ("Column.Column.Column").</summary>
        public static string Create(ColumnKey[] columns) => string.Join(".", columns.Select(c => c.Name));

        public static void Add(AttributeSet attributes, string path) => attributes.Add(path);
    }
}
