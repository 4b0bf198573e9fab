namespace Core.Holders
{
    public static partial class LpuListFactory
    {
        /// <summary>The query that reads the IDES.LPU entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU", identity);
    }
}
