namespace Core.Holders
{
    public static partial class LpuContractorServiceIdentityQuery
    {
        /// <summary>The query that reads the IDES.LPU_CONTRACTOR_SERVICE entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_CONTRACTOR_SERVICE", identity);
    }
}
