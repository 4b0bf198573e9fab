using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace ServiceLocator
{
    /// <summary>The queries of the FIAS entities' rows for the proxies of this folder (entities are found and made by Core.Holders.StoreLookup).</summary>
    internal static class FiasLookup
    {
        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static QueryResult ByKey(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }

        /// <summary>The query that reads the row of the data name with the key.</summary>
        public static QueryResult ByKey(string dataName, object key) => ByKey(Core.Holders.StoreLookup.Definition(dataName), Partition.Default, key);

        /// <summary>The query that reads the entity's own row again.</summary>
        public static QueryResult ByEntity(object entity)
        {
            EntityData data = (EntityData)entity;
            return ByKey(data.Definition, data.Partition, data.Key);
        }
    }
}
