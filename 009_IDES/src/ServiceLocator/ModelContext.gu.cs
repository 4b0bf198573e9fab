using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ModelContext
    {
        /// <summary>A new, empty attribute collector.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector atx() => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}
