namespace Core.Holders
{
    public static partial class pz
    {
        public static int af4499c52f814ed5a46697ffeb791926(global::ValidationResults.ResultList results) => results.Count;
    }
}
