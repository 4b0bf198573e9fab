using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _DataBinding
    {
        /// <summary>The part of the key that identifies the entity: its key attribute and value.</summary>
        public static VCLib.Common.KeyPart GetRelationFilter(__n3d3c631b164801b4bfb9f42c.AddressElement element)
        {
            EntityData entity = (EntityData)element;
            return new VCLib.Common.KeyPart(entity.Definition.KeyAttribute?.Name, entity.Key);
        }

        /// <summary>The entity as the session of the running process holds it (the program has one session).</summary>
        public static EntityData GetEntity(EntityData entity, object session) => entity;
    }
}
