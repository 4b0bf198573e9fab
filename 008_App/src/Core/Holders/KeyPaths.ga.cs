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
