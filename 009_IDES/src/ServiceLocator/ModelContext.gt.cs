using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>A new collector of the attributes a load brings along.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector CreateCollector() => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}
