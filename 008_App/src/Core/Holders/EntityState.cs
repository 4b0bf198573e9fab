/*
 * Reports whether the entity is new by forwarding to its IsNew method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityState
    {
        public static bool IsNew(EntityData entity) => entity.IsNew();
    }
}
