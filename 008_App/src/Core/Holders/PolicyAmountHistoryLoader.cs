/*
 * Constructs a QueryResult for the definition and partition, then returns the result of WhereKey
 * with the key.
 */
namespace Core.Holders
{
    public static partial class PolicyAmountHistoryLoader
    {
        public static global::Collections2.QueryResult Create(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);
    }
}
