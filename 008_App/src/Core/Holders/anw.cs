/*
 * Builds a query over the given definition and partition, narrowed to a single key by WhereKey.
 */
namespace Core.Holders
{
    public static partial class anw
    {
        public static global::Collections2.QueryResult c6d04d55cd7c403a86cc8a524ac4b5c8(global::Definitions.EntityDefinition definition, global::Sessions.Partition partition, object key) => new global::Collections2.QueryResult(definition, partition).WhereKey(key);
    }
}
