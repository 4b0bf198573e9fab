using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class Relations
    {
        public static void auf(__nd98599f87f6c9169782301b5.AttributeCollector collector, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => collector.Add(path);

        public static void Include(__nd98599f87f6c9169782301b5.AttributeCollector collector, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => collector.Add(path);
    }
}

namespace ServiceLocator
{
    public static partial class Relations
    {
        public static void Add(__nd98599f87f6c9169782301b5.AttributeCollector collector, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => collector.Add(path);
    }
}
