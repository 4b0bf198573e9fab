using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityIds
    {
        /// <summary>The entity's key (none before its first save).</summary>
        public static object GetId(object entity) => ((EntityData)entity)?.Key;
    }
}
