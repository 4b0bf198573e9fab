using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class sc
    {
        /// <summary>Adds the attribute paths the expression reads to the collector.</summary>
        public static void ccv(__nd98599f87f6c9169782301b5.AttributeCollector collector, __n311cf7ddb24ca552cab15fc6.AttributeKey expression) => expression.CollectAttributes(collector);
    }
}
