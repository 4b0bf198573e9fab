using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ReferenceLookup
    {
        /// <summary>The identifier of the entity type of the name.</summary>
        public static object Find(string entityName, string typeName) => (long)Definitions.EntityDefinition.Get(typeName).Id;
    }
}
