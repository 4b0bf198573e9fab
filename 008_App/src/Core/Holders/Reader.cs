namespace Core.Holders
{
    public static partial class Reader
    {
        public static string GetName(global::Columns.ColumnKey key) => key.Name;

        public static string Read(global::Columns.ColumnKey key) => key.Name;
    }
}
