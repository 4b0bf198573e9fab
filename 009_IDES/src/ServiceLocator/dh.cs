using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class dh
    {
        /// <summary>Has the query bring along the attributes of the collector.</summary>
        public static void atz(__naebf51706cd1bceaacb53499.DataQuery query, __nd98599f87f6c9169782301b5.AttributeCollector attributes) => query.Includes.AddRange(attributes);
    }
}
