using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityLoader
    {
        /// <summary>Reads a stored entity's row again from the store; a new entity has none to read.</summary>
        public static void Load(EntityData entity, bool deep)
        {
            if (!entity.IsNew())
                entity.Reload();
        }
    }
}
