namespace ServiceLocator
{
    public static partial class SteadKeyCriteriaFactory
    {
        /// <summary>The query that reads the FIAS.DEL_STEAD row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.DEL_STEAD", key);
    }
}
