namespace Core.Holders
{
    public static partial class LpuPriceRecordNoSerialiseFields
    {
        /// <summary>The query that reads the IDES.LPU_PRICE_RECORD entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Get(object identity) => StoreLookup.ByIdentity("IDES.LPU_PRICE_RECORD", identity);
    }
}
