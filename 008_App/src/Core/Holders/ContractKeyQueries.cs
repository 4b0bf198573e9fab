namespace Core.Holders
{
    public static partial class ContractKeyQueries
    {
        /// <summary>The query that reads the IDES.CONTRACT entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT", identity);
    }
}
