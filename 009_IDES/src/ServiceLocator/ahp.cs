using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahp
    {
        /// <summary>The paths of the collector.</summary>
        public static IEnumerable<GEst.Expression.Path> dlk(__nd98599f87f6c9169782301b5.AttributeCollector collector) => collector.Select(key => new GEst.Expression.Path(key.Names)).ToList();
    }
}
