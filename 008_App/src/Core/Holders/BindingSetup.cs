/*
 * Appends a column; BindingExecutor.Execute emits columns in this order.
 */
namespace Core.Holders
{
    public static partial class BindingSetup
    {
        public static void AddColumn(global::Bindings.Binding binding, global::Columns.ColumnKey column) => binding.Columns.Add(column);
    }
}
