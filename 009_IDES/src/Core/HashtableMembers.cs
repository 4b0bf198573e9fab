namespace Core
{
    public static partial class HashtableMembers
    {
        public static void Add(System.Collections.Hashtable table, object key, object value) => table.Add(key, value);

        public static void SetItem(System.Collections.Hashtable table, object key, object value) => table[key] = value;
    }
}
