using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityCopier
    {
        /// <summary>The entity in the session (the program has one, so the entity itself).</summary>
        public static EntityData Copy(EntityData entity, object session) => entity;
    }
}
