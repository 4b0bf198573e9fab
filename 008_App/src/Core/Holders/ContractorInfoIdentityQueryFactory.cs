namespace Core.Holders
{
    public static partial class ContractorInfoIdentityQueryFactory
    {
        /// <summary>The query that reads the IDES.CONTRACTOR_INFO entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CONTRACTOR_INFO", identity);
    }
}
