/*
 * Wraps one column key in a new one-step ColumnPath, as QueryRunner does for each column.
 */
namespace Core.Holders
{
    public static partial class SingleColumnPathFactory
    {
        public static global::Columns.ColumnPath Create(global::Columns.ColumnKey column) => new global::Columns.ColumnPath(new[] { column });
    }
}
