using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityBaseCalls
    {
        /// <summary>The attribute paths the base holder brings along with its entities (none of its own).</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector BuildFieldSet(Runtime2.RecordMapBase holder) => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}
