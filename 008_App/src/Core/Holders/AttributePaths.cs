using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AttributePaths
    {
        public static string FromColumn(global::Columns.ColumnKey column) => column.Name;
    }
}
