namespace Core.Holders
{
    public static partial class InsuredHistoryKeyQuery
    {
        /// <summary>The query that reads the IDES.INSURED_HISTORY entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.INSURED_HISTORY", identity);
    }
}
