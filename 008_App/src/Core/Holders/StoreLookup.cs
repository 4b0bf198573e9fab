using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    /// <summary>
    /// Finds entities and their rows in the store for the proxies (the model finds a RENVIFEN data
    /// name as the entity registered under IDES).
    /// </summary>
    internal static class StoreLookup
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

        /// <summary>The query that reads the row of the data name with the key.</summary>
        public static QueryResult ByKey(string dataName, Partition partition, object key)
        {
            return new QueryResult(Definition(dataName), partition).WhereKey(key);
        }

        /// <summary>
        /// The query that reads again the entity of the identity (Context.GetIdentity): the entity
        /// itself, or its key, of the data name.
        /// </summary>
        public static QueryResult ByIdentity(string dataName, object identity)
        {
            if (identity is EntityData entity)
                return new QueryResult(entity.Definition, entity.Partition).WhereKey(entity.Key);
            return ByKey(dataName, Partition.Default, identity);
        }
    }
}
