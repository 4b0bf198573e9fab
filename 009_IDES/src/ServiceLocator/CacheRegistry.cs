using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CacheRegistry
    {
        /// <summary>Saves the entity and every new or changed entity reached from it.</summary>
        public static void Register(EntityData entity) => EntityGraph.SaveChanges(entity);
        public static void Commit(EntityData entity) => EntityGraph.SaveChanges(entity);
    }
}
