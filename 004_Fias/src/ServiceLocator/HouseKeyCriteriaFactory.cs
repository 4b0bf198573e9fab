namespace ServiceLocator
{
    public static partial class HouseKeyCriteriaFactory
    {
        /// <summary>The query that reads the FIAS.HOUSE row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.HOUSE", key);
    }
}
