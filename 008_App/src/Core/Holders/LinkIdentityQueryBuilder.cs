namespace Core.Holders
{
    public static partial class LinkIdentityQueryBuilder
    {
        /// <summary>The query that reads the IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT", identity);
    }
}
