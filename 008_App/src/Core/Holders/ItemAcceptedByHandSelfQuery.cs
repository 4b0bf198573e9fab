namespace Core.Holders
{
    public static partial class ItemAcceptedByHandSelfQuery
    {
        /// <summary>The query that reads the IDES.ITEM_ACCEPTED_BY_HAND entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.ITEM_ACCEPTED_BY_HAND", identity);
    }
}
