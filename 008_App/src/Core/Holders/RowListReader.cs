namespace Core.Holders
{
    public static partial class RowListReader
    {
        public static object GetValue(global::Rows.RowList rows, int row, int column) => rows[row][column];
    }
}
