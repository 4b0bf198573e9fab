// Stand-in for the vendor framework's partitions: new entities made in one, stored entities
// looked up by key in it, and a column key kept as a partition (it names that column).
using Definitions;
using VCLib.Entities;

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
