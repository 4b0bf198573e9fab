using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Reader
    {
        /// <summary>The name that the key gives.</summary>
        public static string GetText(global::Columns.ColumnKey key) => key.Name;
    }
}
