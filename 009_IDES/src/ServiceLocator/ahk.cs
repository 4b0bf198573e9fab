using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ahk
    {
        /// <summary>The attribute of the entity that the key names, or null.</summary>
        public static Attributes.AttributeDefinition dla(Definitions.EntityDefinition entity, __n311cf7ddb24ca552cab15fc6.AttributeKey key) => entity.GetAttribute(key.Name);
    }
}
