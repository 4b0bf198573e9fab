namespace ServiceLocator
{
    public static partial class EntityCriteriaBuilder
    {
        /// <summary>The query that reads the FIAS.ADDHOUSE_TYPES row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.ADDHOUSE_TYPES", key);
    }
}
