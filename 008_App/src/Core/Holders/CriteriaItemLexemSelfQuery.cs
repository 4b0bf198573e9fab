namespace Core.Holders
{
    public static partial class CriteriaItemLexemSelfQuery
    {
        /// <summary>The query that reads the IDES.CRITERIA_ITEM_LEXEM entity of the identity (Context.GetIdentity) again.</summary>
        public static global::Collections2.QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.CRITERIA_ITEM_LEXEM", identity);
    }
}
