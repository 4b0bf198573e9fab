/*
 * Replaces a binding's column list with the given columns and keeps their order.
 */
namespace Core.Holders
{
    public static partial class QueryColumns
    {
        public static void Set(global::Bindings.Binding binding, System.Collections.Generic.List<global::Columns.ColumnKey> columns)
        {
            // Clearing first makes this a replacement rather than an append.
            binding.Columns.Clear();
            binding.Columns.AddRange(columns);
        }
    }
}
