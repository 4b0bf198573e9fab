/*
 * Narrows an attribute collector to the paths that a given entity definition can start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class aho
    {
        /// <summary>The paths of the collector whose first attribute the entity has.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector dli(Definitions.EntityDefinition entity, __nd98599f87f6c9169782301b5.AttributeCollector collector)
        {
            __nd98599f87f6c9169782301b5.AttributeCollector result = new __nd98599f87f6c9169782301b5.AttributeCollector();
            // A path is kept only if it has at least one name and the entity defines an attribute
            // by its first name. For example, a path a.b stays when the entity has a, and b is not
            // checked.
            result.AddRange(collector.Where(path => path.Names.Length > 0 && entity.GetAttribute(path.Names[0]) != null));
            return result;
        }
    }
}
