namespace Core.Holders
{
    public static partial class Counts
    {
        public static int GetCount(System.Collections.IEnumerable items) => Count(items);
    }
}
