namespace Core.Holders
{
    public static partial class ResultCounts
    {
        public static int Count(System.Collections.Generic.List<object[]> rows) => rows.Count;
    }
}
