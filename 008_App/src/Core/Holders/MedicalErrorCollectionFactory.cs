namespace Core.Holders
{
    public static partial class MedicalErrorCollectionFactory
    {
        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static global::Collections2.QueryResult Create(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);
    }
}
