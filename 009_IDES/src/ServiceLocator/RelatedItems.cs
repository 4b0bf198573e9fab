using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RelatedItems
    {
        /// <summary>The entities of the collection the key names (kept by the entity graph), or those the key gives (a key of its own kind, such as an act's cases by the act's type).</summary>
        public static object Get(EntityData entity, __n311cf7ddb24ca552cab15fc6.AttributeKey key)
        {
            if (key.Names.Length == 1 && key.GetType() == typeof(__n311cf7ddb24ca552cab15fc6.AttributeKey) && entity.Definition.GetAttribute(key.Name) is InverseReferences.InverseReferenceAttribute)
                return new VCLib.Common.EntityCollection(EntityGraph.Items(entity, key.Name));
            return new VCLib.Common.EntityCollection(((IEnumerable)key.Evaluate(entity) ?? new EntityData[0]).Cast<EntityData>());
        }
    }
}
