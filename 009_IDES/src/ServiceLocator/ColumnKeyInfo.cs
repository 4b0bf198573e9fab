using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ColumnKeyInfo
    {
        /// <summary>The name of the column key.</summary>
        public static string GetKey(Columns.ColumnKey key) => key.Name;
    }
}
