/*
 * Wraps a column name in a new ColumnKey on each call.
 */
namespace Core.Holders
{
    public static partial class ColumnKeyFactory
    {
        public static global::Columns.ColumnKey Create(string name) => new global::Columns.ColumnKey(name);
    }
}
