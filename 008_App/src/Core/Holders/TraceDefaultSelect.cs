namespace Core.Holders
{
    public static partial class TraceDefaultSelect
    {
        /// <summary>The query that reads the IDES.ENTITY_TRACE entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.ENTITY_TRACE", identity);
    }
}
