namespace ServiceLocator
{
    public static partial class DeletedHouseKeyQuery
    {
        /// <summary>The query that reads the FIAS.DEL_HOUSE row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.DEL_HOUSE", key);
    }
}
