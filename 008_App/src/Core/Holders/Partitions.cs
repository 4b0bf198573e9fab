/*
 * Returns the entity's Partition, the same result as PartitionAccessor.GetPartition gives.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Partitions
    {
        public static Partition GetPartition(EntityData entity) => entity.Partition;
    }
}
