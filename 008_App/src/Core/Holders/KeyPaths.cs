namespace Core.Holders
{
    public static partial class KeyPaths
    {

        /// <summary>The path of the columns that the partitions name (column keys kept as partitions).</summary>
        public static global::Columns.ColumnPath Create(global::Sessions.Partition[] columns) => new global::Columns.ColumnPath(System.Linq.Enumerable.Select(columns, column => column.Column));
    }
}

namespace Core.Holders
{
    public static partial class KeyPaths
    {
        /// <summary>The path of the one column.</summary>
        public static global::Columns.ColumnPath From(global::Columns.ColumnKey column) => new global::Columns.ColumnPath(new[] { column });

        /// <summary>The path of the column that the expression selects.</summary>
        public static global::Columns.ColumnPath From(global::Collections2.QueryResult column) => From(column.Column);
    }
}
