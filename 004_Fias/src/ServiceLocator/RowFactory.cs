namespace ServiceLocator
{
    public static partial class RowFactory
    {
        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static Collections2.QueryResult b01b02ee8a6043d69056fe5780270672(Definitions.EntityDefinition definition, Sessions.Partition partition, object key) => FiasLookup.ByKey(definition, partition, key);
    }
}
