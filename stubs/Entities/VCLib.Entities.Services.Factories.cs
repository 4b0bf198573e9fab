// Stand-in for the vendor framework's record factories (VCLib.Entities.Services.Factories): new
// entities of a data name, and entities read by key.
using System.Linq;
using Definitions;
using VCLib.Entities;

namespace VCLib.Entities.Services.Factories
{
    public static partial class DocumentFactory
    {
        /// <summary>A new entity of the data name (the class registered for it), with its defaults where initialize.</summary>
        public static EntityData CreateRecord(string dataName, bool initialize)
        {
            return EntityData.Create(dataName, initialize);
        }
    }

    /// <summary>The factory of the partition an entity lives in.</summary>
    public partial class RecordFactory
    {
        public Sessions.Partition Partition { get; }

        public RecordFactory(Sessions.Partition partition)
        {
            Partition = partition;
        }

        public EntityData CreateDynamicRecord(string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(dataName, initialize);
            entity.Partition = Partition;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        public EntityData SelectScalar(string dataName, object key)
        {
            return DataStore.Current.Find(EntityDefinition.Get(dataName), key);
        }

        public EntityData Create(string dataName, bool initialize) => CreateDynamicRecord(dataName, initialize);

        /// <summary>The stored entity of the data name whose id is the key (a Guid as the program gives ids out, or the key itself), or null.</summary>
        public EntityData Find(string dataName, object key)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName);
            object stored = DataStore.Current.Keys(definition, null).FirstOrDefault(k => Filters.Criterion.AreEqual(k, key));
            return stored == null ? null : DataStore.Current.Find(definition, stored);
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        public Services.Factories.RecordFactory Factory => new Services.Factories.RecordFactory(Partition);

        /// <summary>The entity's row, to be written when the process it is given to runs.</summary>
        public Record Post() => Record;

        /// <summary>A new entity of the data name as the class (the data name's class or one derived from it), with its defaults where initialize.</summary>
        public static EntityData CreateAs(System.Type type, string dataName, bool initialize)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName) ?? throw new System.ArgumentException("Unknown entity " + dataName);
            EntityData entity = (EntityData)System.Activator.CreateInstance(type, true);
            if (entity.Definition != definition)
            {
                entity.Definition = definition;
                entity.Record = new Record(definition, true);
            }
            if (initialize)
                entity.InitializeDefaults();
            return entity;
        }
    }
}
