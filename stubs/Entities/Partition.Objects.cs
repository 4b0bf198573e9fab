// Stand-in for the vendor framework's partitions: new entities created inside one.
using VCLib.Entities;

namespace Sessions
{
    public partial class Partition
    {
        /// <summary>A new entity of the data name in this partition (as the view declared for it, where there is one); with initialize its defaults are set.</summary>
        public EntityData CreateObject(string dataName, bool initialize)
        {
            EntityData entity = EntityData.CreateNew(dataName, initialize);
            entity.Partition = this;
            return entity;
        }
    }
}
