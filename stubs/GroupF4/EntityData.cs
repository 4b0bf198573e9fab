// Stand-in for the vendor framework's entity base (VCLib.Entities.EntityData) as the FIAS entities
// (004_Fias) use it: a view made by its class alone, the record's values by column name, the
// entity as its own identity, and new and stored entities by data name.
using System;
using Sessions;

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>
        /// A view made by its class alone: bound to the entity that the program registered for the
        /// class; a view that only offers list commands has none, and no record.
        /// </summary>
        protected EntityData()
        {
            Definition = Definitions.EntityModel.Current.Find(GetType());
            Partition = Partition.Default;
            Record = Definition == null ? null : new Record(Definition, true);
        }

        /// <summary>The record's value objects by column name.</summary>
        protected Record _Fields => Record;

        /// <summary>The entity's identity: the entity itself, whose row a query reads again by its key.</summary>
        public EntityData ID => this;

        /// <summary>A new entity of the data name; with initialize its defaults are set.</summary>
        protected static EntityData GetNew(string dataName, bool initialize) => Create(dataName, initialize);

        /// <summary>A new entity of the data name in the partition.</summary>
        protected static EntityData GetNew(Partition partition, string dataName, bool initialize)
        {
            EntityData entity = Create(dataName, initialize);
            entity.Partition = partition ?? Partition.Default;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, or null.</summary>
        protected static EntityData GetObject(string dataName, object key) => GetObject(null, dataName, key);

        /// <summary>The stored entity of the data name with the key in the partition, or null.</summary>
        protected static EntityData GetObject(Partition partition, string dataName, object key)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(dataName) ?? throw new ArgumentException("Unknown entity " + dataName);
            return key == null || DataStore.Current.Read(definition, key) == null ? null : Load(definition, partition ?? Partition.Default, key);
        }

        /// <summary>A column name object (such as a column key) of the name.</summary>
        protected static T New<T>(string name) => (T)Activator.CreateInstance(typeof(T), name);
    }
}
