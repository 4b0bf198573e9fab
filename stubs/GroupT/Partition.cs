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
