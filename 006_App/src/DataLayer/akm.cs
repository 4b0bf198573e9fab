// DataLayer proxy akm

namespace DataLayer
{
    public static partial class akm
    {
        /// <summary>A new entity of the data name in the partition.</summary>
        public static VCLib.Entities.EntityData ilp(Sessions.Partition partition, string dataName, bool initialize) => partition.CreateObject(dataName, initialize);
    }
}
