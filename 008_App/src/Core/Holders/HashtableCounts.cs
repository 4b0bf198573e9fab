namespace Core.Holders
{
    public static partial class HashtableCounts
    {
        public static int GetCount(System.Collections.Hashtable table) => table.Count;
    }
}
