/*
 * Copies the keys into a new list, so changes to the list leave the array untouched; a null array
 * throws.
 */
namespace Core.Holders
{
    public static partial class ColumnListFactory
    {
        public static System.Collections.Generic.List<global::Columns.ColumnKey> Create(global::Columns.ColumnKey[] columns) => new System.Collections.Generic.List<global::Columns.ColumnKey>(columns);
    }
}
