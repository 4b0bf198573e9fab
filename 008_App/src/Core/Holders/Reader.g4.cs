namespace Core.Holders
{
    public static partial class Reader
    {
        public static string ReadString(global::Columns.ColumnKey key) => key.Name;

        public static string ReadValue(global::Columns.ColumnKey key) => key.Name;

        public static string GetDataName(global::Columns.ColumnKey key) => key.Name;

        public static string GetName(global::__n088bea5a97c6f8e8554689fd.AttributeInfo attribute) => attribute.Name;
    }
}
