namespace Core.Holders
{
    public static partial class ResultListCount
    {
        public static int Get(global::ValidationResults.ResultList results) => results.Count;
    }
}
