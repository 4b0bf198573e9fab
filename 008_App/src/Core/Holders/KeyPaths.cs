namespace Core.Holders
{
    public static partial class KeyPaths
    {
        public static global::Columns.ColumnPath Create(global::Columns.ColumnKey[] columns) => new global::Columns.ColumnPath(columns);

        /// <summary>The path of the columns that the partitions name (column keys kept as partitions).</summary>
        public static global::Columns.ColumnPath Create(global::Sessions.Partition[] columns) => new global::Columns.ColumnPath(System.Linq.Enumerable.Select(columns, column => column.Column));
    }
}
