using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class eo
    {
        public static void axn(__n311cf7ddb24ca552cab15fc6.AttributeKey expression, __nd98599f87f6c9169782301b5.AttributeCollector collector) => expression.CollectAttributes(collector);
    }
}
