using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace ServiceLocator
{
    /// <summary>Finds the FIAS entities and their rows in the store for the proxies of this folder.</summary>
    internal static class FiasLookup
    {
        public static EntityDefinition Definition(string dataName)
        {
            return EntityDefinition.Get(dataName) ?? throw new System.ArgumentException("Unknown entity " + dataName);
        }

        /// <summary>A new entity of the data name in the partition; with initialize its defaults are set.</summary>
        public static EntityData Create(Partition partition, string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(Definition(dataName).Name, initialize);
            entity.Partition = partition ?? Partition.Default;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key in the partition, or null.</summary>
        public static EntityData Load(Partition partition, string dataName, object key)
        {
            EntityDefinition definition = Definition(dataName);
            if (key == null || DataStore.Current.Read(definition, key) == null)
                return null;
            return EntityData.Load(definition, partition ?? Partition.Default, key);
        }

        /// <summary>The query that reads the row of the entity with the key.</summary>
        public static QueryResult ByKey(EntityDefinition definition, Partition partition, object key)
        {
            return new QueryResult(definition, partition).WhereKey(key);
        }

        /// <summary>The query that reads the row of the data name with the key.</summary>
        public static QueryResult ByKey(string dataName, object key) => ByKey(Definition(dataName), Partition.Default, key);

        /// <summary>The query that reads the entity's own row again.</summary>
        public static QueryResult ByEntity(object entity)
        {
            EntityData data = (EntityData)entity;
            return ByKey(data.Definition, data.Partition, data.Key);
        }
    }
}
