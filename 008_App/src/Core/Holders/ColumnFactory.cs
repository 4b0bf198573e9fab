namespace Core.Holders
{
    public static partial class ColumnFactory
    {
        public static global::Columns.ColumnKey Create(global::Columns.ColumnKey column) => column;
    }
}
