// Stand-in for the vendor framework's partitions: entities created or loaded inside one.
using Definitions;
using VCLib.Entities;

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
