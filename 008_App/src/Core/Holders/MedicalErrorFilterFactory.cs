namespace Core.Holders
{
    public static partial class MedicalErrorFilterFactory
    {
        /// <summary>The query that reads the IDES.MEDICAL_ERROR entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_ERROR", identity);
    }
}
