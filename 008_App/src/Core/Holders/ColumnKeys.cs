using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnKeys
    {
        /// <summary>The key of a column (or of an entity's data name in a path of columns).</summary>
        public static ColumnKey Create(string name) => new ColumnKey(name);
    }
}
