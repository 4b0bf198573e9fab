using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using VCLib.Common;

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
        /// <summary>Reads the entities that the paths of the collector reach from the entity (the store reads them when they are used).</summary>
        public static void baj(__n3d3c631b164801b4bfb9f42c.AddressElement element, __nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            foreach (__n311cf7ddb24ca552cab15fc6.AttributeKey path in collector)
                path.Evaluate(element);
        }
    }
}

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
        /// <summary>Puts the entity into the partition.</summary>
        public static void Attach(EntityData entity, Sessions.Partition partition) => entity.Partition = partition;
    }
}

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
        /// <summary>Loads the entity with what the collector names: a stored entity's row is read again (the store reads the rest when it is used).</summary>
        public static void Load(EntityData entity, __nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            entity.ReadAgain();
        }
    }
}
