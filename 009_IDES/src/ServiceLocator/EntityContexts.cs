using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityContexts
    {
        /// <summary>The session the entity is in.</summary>
        public static Sessions.Partition Get(EntityData entity) => entity.Partition;

        /// <summary>A new context to make entities in.</summary>
        public static f36ede9ec0354129addcf665e61d1c06.EntityContext Create() => new f36ede9ec0354129addcf665e61d1c06.EntityContext();
    }
}
