using Definitions;
using VCLib.Entities;

// Stand-in for the vendor framework's partitions: new entities made in one, stored entities
// looked up by key in it, and a column key kept as a partition (it names that column).
namespace Sessions
{
    public partial class Partition
    {
        /// <summary>The column that the partition names, where a file keeps a column key as a partition.</summary>
        public Columns.ColumnKey Column { get; private set; }

        public static implicit operator Partition(Columns.ColumnKey column)
        {
            return column == null ? null : new Partition { Column = column };
        }

        /// <summary>A new entity of the data name in this partition; with initialize its defaults are set.</summary>
        public EntityData Find(string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(dataName, initialize);
            entity.Partition = this;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, in this partition, or null.</summary>
        public EntityData FindInLockpool(string dataName, object key)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName);
            if (definition == null || Store.Find(definition, key) == null)
                return null;
            return EntityData.Load(definition, this, key);
        }
    }
}

// Stand-in for the vendor framework's partitions: entities created or loaded inside one.
namespace Sessions
{
    public partial class Partition
    {
        /// <summary>A new entity of the data name in this partition; with initialize its defaults are set.</summary>
        public EntityData GetLinqInstance(string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(dataName, initialize);
            entity.Partition = this;
            return entity;
        }

        /// <summary>The stored entity of the data name with the key, loaded into this partition.</summary>
        public EntityData LockLinqInstance(string dataName, object key)
        {
            return EntityData.Load(EntityDefinition.Get(dataName), this, key);
        }
    }
}

// Stand-in for the vendor framework's partitions (members that the 009_IDES expertise workers
// call): a new entity made in the partition.
namespace Sessions
{
    public partial class Partition
    {
        /// <summary>A new entity of the data name (as the view declared for it, where there is one).</summary>
        public VCLib.Entities.EntityData NewEntity(string dataName, bool initialize)
        {
            VCLib.Entities.EntityData entity = VCLib.Entities.EntityData.CreateNew(dataName, initialize);
            entity.Partition = this;
            return entity;
        }

        public VCLib.Entities.EntityData CreateEntity(string dataName, bool initialize) => NewEntity(dataName, initialize);
    }
}
