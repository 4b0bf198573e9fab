/*
 * Builds a column path from the given ordered column keys.
 */
namespace Core.Holders
{
    public static partial class ColumnPathFactory
    {
        public static global::Columns.ColumnPath Create(global::Columns.ColumnKey[] columns) => new global::Columns.ColumnPath(columns);
    }
}
