/*
 * Builds a QueryResult over the given definition and partition, then narrows it with WhereKey to
 * the given key.
 */
namespace Core.Holders
{
    public static partial class SelectQueries
    {
        public static global::Collections2.QueryResult Build(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);
    }
}
