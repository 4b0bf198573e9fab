namespace Core.Holders
{
    public static partial class LpuServiceKeySelect
    {
        /// <summary>The query that reads the IDES.LPU_SERVICE entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.LPU_SERVICE", identity);
    }
}
