using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
        /// <summary>Puts the entity into the partition.</summary>
        public static void Attach(EntityData entity, Sessions.Partition partition) => entity.Partition = partition;
    }
}
