using System.Collections.Generic;

// Stand-in for the vendor framework's column paths: a path made from its columns.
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

// Stand-in for the vendor framework's column paths (members that the 009_IDES save hook calls): a
// path made of the columns given one after the other.
namespace Columns
{
    public partial class ColumnPath
    {
        public ColumnPath(params ColumnKey[] columns) : base(columns)
        {
        }
    }
}
