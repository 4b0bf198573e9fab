using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RowReader
    {
        public static object GetValue(System.Data.DataRow row, string column) => row[column];
    }
}

namespace Core.Holders
{
    public static partial class RowReader
    {
        public static object GetFirstValue(object[] row) => row[0];
    }
}
