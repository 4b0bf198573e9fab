/*
 * Joins column names with dots; for example, keys A and B give "A.B".
 */
using System.Linq;

namespace Core.Holders
{
    public static partial class ColumnPaths
    {
        public static string Create(global::Columns.ColumnKey[] columns) => string.Join(".", columns.Select(c => c.Name));
    }
}
