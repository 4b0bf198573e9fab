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
    }
}

namespace ServiceLocator
{
    public static partial class RequestRepository
    {
    }
}
