namespace Core.Holders
{
    public static partial class RowReader
    {
        public static object GetFirstValue(object[] row) => row[0];
    }
}
