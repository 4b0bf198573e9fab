namespace Core.Holders
{
    public static partial class WarrantyProgramNoSerialiseFields
    {
        /// <summary>The query that reads the IDES.WARRANTY_PROGRAM entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Get(object identity) => StoreLookup.ByIdentity("IDES.WARRANTY_PROGRAM", identity);
    }
}
