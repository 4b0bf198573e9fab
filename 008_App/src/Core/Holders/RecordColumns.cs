using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RecordColumns
    {
        /// <summary>The value object of the record's column.</summary>
        public static DataValue GetState(Record record, ColumnKey column) => record.GetValue(column.Name);
    }
}
