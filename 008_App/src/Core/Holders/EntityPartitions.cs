/*
 * Returns the Partition that an entity belongs to, read directly from its Partition property.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityPartitions
    {
        public static Partition Get(EntityData entity) => entity.Partition;
    }
}
