namespace ServiceLocator
{
    public static partial class CriteriaBuilder
    {
        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static Collections2.QueryResult Create(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) => FiasLookup.ByKey(definition, partition, key);
    }
}
