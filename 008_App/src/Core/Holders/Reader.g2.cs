namespace Core.Holders
{
    public static partial class Reader
    {
        public static string ReadName(global::Columns.ColumnKey key) => key.Name;

        public static string ReadText(global::Columns.ColumnKey key) => key.Name;
    }
}
