namespace Core.Holders
{
    public static partial class HashtableWriter
    {
        public static void Set(System.Collections.Hashtable table, object key, object value) => table[key] = value;
    }
}
