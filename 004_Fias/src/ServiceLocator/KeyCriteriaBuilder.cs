namespace ServiceLocator
{
    public static partial class KeyCriteriaBuilder
    {
        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static Collections2.QueryResult Create(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) => FiasLookup.ByKey(definition, partition, key);

        /// <summary>The query that reads the FIAS.DEL_ADDROBJ row with the key.</summary>
        public static Collections2.QueryResult Create(object key) => FiasLookup.ByKey("FIAS.DEL_ADDROBJ", key);
    }
}
