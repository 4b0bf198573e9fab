using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NullChecker
    {
        public static bool IsNull(System.Data.DataRow row, string column) => row.IsNull(column);
    }
}
