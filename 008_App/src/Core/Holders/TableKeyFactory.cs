namespace Core.Holders
{
    public static partial class TableKeyFactory
    {
        /// <summary>The key columns of a table.</summary>
        public static global::Columns.ColumnKey[] Create(global::Columns.ColumnKey keyColumn) => new[] { keyColumn };
    }
}
