namespace Core.Holders
{
    public static partial class DefinitionQueries
    {
        /// <summary>The query that selects every row of the entity.</summary>
        public static global::Collections2.QueryResult SelectAll(global::Definitions.EntityDefinition definition) => new global::Collections2.QueryResult(definition, global::Sessions.Partition.Default);
    }
}
