using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ChangeTracker
    {
        /// <summary>Whether the entity (with deep, an entity reached from it) is new or changed.</summary>
        public static bool HasChanges(EntityData entity, bool deep) => EntityGraph.HasChanges(entity, deep);
    }
}
