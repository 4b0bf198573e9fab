/*
 * Returns the entity's Partition property without checking it.
 */
namespace Core.Holders
{
    public static partial class PartitionAccessor
    {
        public static global::Sessions.Partition GetPartition(global::VCLib.Entities.EntityData entity) => entity.Partition;
    }
}
