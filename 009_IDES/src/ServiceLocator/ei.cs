using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ei
    {
        /// <summary>The collector's paths, each seen from the other side of the link attribute (the link first).</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector awt(__nd98599f87f6c9169782301b5.AttributeCollector attributes, __n311cf7ddb24ca552cab15fc6.AttributeKey link)
        {
            var result = new __nd98599f87f6c9169782301b5.AttributeCollector();
            foreach (__n311cf7ddb24ca552cab15fc6.AttributeKey path in attributes)
                result.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(link, path));
            return result;
        }
    }
}
