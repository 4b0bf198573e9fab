namespace Core.Holders
{
    public static partial class JurContractIdentityQuery
    {
        /// <summary>The query that reads the IDES.JUR_CONTRACT entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.JUR_CONTRACT", identity);
    }
}
