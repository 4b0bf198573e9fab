using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnAttributes
    {
        /// <summary>The attribute (path) of one column.</summary>
        public static string Create(ColumnKey column) => column.Name;
    }
}
