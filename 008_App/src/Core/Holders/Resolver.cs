namespace Core.Holders
{
    public static partial class Resolver
    {
        /// <summary>The query that reads the IDES.MAIN_MEDICAL_ACT entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Resolve(object identity) => StoreLookup.ByIdentity("IDES.MAIN_MEDICAL_ACT", identity);
    }
}
