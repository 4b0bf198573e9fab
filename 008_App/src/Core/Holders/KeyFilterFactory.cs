namespace Core.Holders
{
    public static partial class KeyFilterFactory
    {
        /// <summary>The query that reads the IDES.F014_DENY_REASON entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult BuildKeyFilter(object identity) => StoreLookup.ByIdentity("IDES.F014_DENY_REASON", identity);
    }
}
