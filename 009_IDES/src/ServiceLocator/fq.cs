using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class fq
    {
        /// <summary>The identifier of the entity's definition.</summary>
        public static int bad(Definitions.EntityDefinition entity) => entity.Id;
    }
}
