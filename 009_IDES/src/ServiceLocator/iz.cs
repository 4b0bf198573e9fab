using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class iz
    {
        /// <summary>The value as a number; an empty value reads as 0, an entity type (its name) as the entity's id.</summary>
        public static int bik(DataValue value) => value == null || value.Value == null ? 0 : value.Value is string name ? Definitions.EntityDefinition.Get(name)?.Id ?? 0 : Convert.ToInt32(value.Value);
    }
}
