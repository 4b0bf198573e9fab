// Stand-in for the vendor framework's column paths: a list of reference columns ending in a
// column, named by the column names joined with dots.
using System.Collections.Generic;

namespace Columns
{
    public partial class ColumnPath : List<ColumnKey>
    {
        public ColumnPath(IEnumerable<ColumnKey> columns) : base(columns)
        {
        }

        public override string ToString() => string.Join(".", ConvertAll(column => column.Name));

        public static implicit operator string(ColumnPath path) => path?.ToString();
    }
}
