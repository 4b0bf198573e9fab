// Stand-in for the vendor framework's column paths: a path made from its columns.
using System.Collections.Generic;

namespace Columns
{
    public partial class ColumnPath
    {
        public static ColumnPath Create(IEnumerable<ColumnKey> columns)
        {
            return new ColumnPath(columns);
        }
    }
}
