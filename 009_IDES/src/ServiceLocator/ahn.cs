/*
 * Wraps a list of attribute keys in a new attribute collector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahn
    {
        public static __nd98599f87f6c9169782301b5.AttributeCollector dlg(List<__n311cf7ddb24ca552cab15fc6.AttributeKey> links)
        {
            // A new collector is made on every call.
            __nd98599f87f6c9169782301b5.AttributeCollector collector = new __nd98599f87f6c9169782301b5.AttributeCollector();
            // Every key in the list is added, in list order.
            collector.AddRange(links);
            return collector;
        }
    }
}
