/*
 * Returns the column key's name unchanged and builds nothing, the same as SingleColumnPath.Create
 * does.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SingleAttributes
    {
        public static string Create(global::Columns.ColumnKey column) => column.Name;
    }
}
