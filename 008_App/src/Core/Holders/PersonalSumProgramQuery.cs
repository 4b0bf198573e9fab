namespace Core.Holders
{
    public static partial class PersonalSumProgramQuery
    {
        /// <summary>The query that reads the IDES.PERSONAL_SUM_PROGRAM entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.PERSONAL_SUM_PROGRAM", identity);
    }
}
