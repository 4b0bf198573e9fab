using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RowsAccessor
    {
        public static System.Data.DataRowCollection GetRows(System.Data.DataTable table) => table.Rows;
    }
}
