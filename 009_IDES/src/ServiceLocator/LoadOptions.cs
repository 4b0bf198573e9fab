using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class LoadOptions
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<EntityData, __nd98599f87f6c9169782301b5.AttributeCollector> includes =
            new System.Runtime.CompilerServices.ConditionalWeakTable<EntityData, __nd98599f87f6c9169782301b5.AttributeCollector>();

        /// <summary>The attribute paths that a load of the entity brings along (the store follows references when read).</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector GetIncludes(EntityData entity) => includes.GetValue(entity, e => new __nd98599f87f6c9169782301b5.AttributeCollector());
    }
}
