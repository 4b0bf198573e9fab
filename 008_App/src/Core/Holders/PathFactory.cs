using System.Linq;

namespace Core.Holders
{
    public static partial class PathFactory
    {
        /// <summary>The path of the columns, named by the column names joined with dots.</summary>
        public static string Create(global::Columns.ColumnKey[] columns) => string.Join(".", columns.Select(c => c.Name));
    }
}
