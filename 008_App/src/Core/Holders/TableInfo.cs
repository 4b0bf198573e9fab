using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TableInfo
    {
        /// <summary>The name of the table.</summary>
        public static string GetName(global::Tables.SchemaTable table) => table.TableName;
    }
}
