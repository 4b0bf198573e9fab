using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;
using System.Collections;

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>The partition the program works in.</summary>
        public static Sessions.Partition GetCurrent() => Sessions.Partition.Default;
    }
}

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>A new collector of the attributes a load brings along.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector CreateCollector() => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>A new, empty attribute collector.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector atx() => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}
