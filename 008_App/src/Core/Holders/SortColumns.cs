using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SortColumns
    {
        public static ColumnKey[] Create(ColumnKey[] columns) => columns;
    }
}
