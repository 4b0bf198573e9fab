namespace ServiceLocator
{
    public static partial class HouseVersionKeyCriteriaFactory
    {
        /// <summary>The query that reads the FIAS.HOUSES row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.HOUSES", key);
    }
}
