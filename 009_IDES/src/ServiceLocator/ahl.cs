using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahl
    {
        /// <summary>The links through which the attribute's entity reaches the records its value depends on: the entity's references; null for no attribute.</summary>
        public static List<__n311cf7ddb24ca552cab15fc6.AttributeKey> dlc(Attributes.AttributeDefinition attribute)
        {
            if (attribute == null)
                return null;
            List<__n311cf7ddb24ca552cab15fc6.AttributeKey> links = new List<__n311cf7ddb24ca552cab15fc6.AttributeKey>();
            for (Definitions.EntityDefinition entity = attribute.Entity; entity != null; entity = entity.BaseEntity)
                foreach (Attributes.AttributeDefinition a in entity.Attributes)
                    if (a is References.ReferenceAttribute)
                        links.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(a.Name));
            return links;
        }
    }
}
