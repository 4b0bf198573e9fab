using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace IDES_Soltanix.Common
{
    /// <summary>
    /// Shared helper that builds the data layer of an entity: the query that reads its row by key,
    /// and the query that reads an entity's own row again.
    /// </summary>
    public class Common
    {
        public QueryResult CreateEntityLayer(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }

        public QueryResult AmbientLayer(EntityData entity)
        {
            return new QueryResult(entity.Definition, entity.Partition).WhereKey(entity.Key);
        }
    }
}
