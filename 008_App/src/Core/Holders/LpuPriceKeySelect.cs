namespace Core.Holders
{
    public static partial class LpuPriceKeySelect
    {
        /// <summary>The query that reads the IDES.LPU_PRICE entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.LPU_PRICE", identity);
    }
}
