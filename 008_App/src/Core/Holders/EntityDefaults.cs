/*
 * Runs an entity's InitializeDefaults through BaseCalls.Invoke, passing Type.EmptyTypes so that
 * the parameterless signature is matched. SetDefaults, Apply and InitializeDefaults all make this
 * identical call, so any one of them can be used.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityDefaults
    {
        /// <summary>The defaults that the entity's base class sets (base.InitializeDefaults()).</summary>
        public static void SetDefaults(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);

        /// <summary>
        /// Makes the same call as SetDefaults, so calling both runs InitializeDefaults twice.
        /// </summary>
        public static void Apply(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);
    }
}

namespace Core.Holders
{
    public static partial class EntityDefaults
    {
        /// <summary>The base class's defaults (base.InitializeDefaults).</summary>
        public static void InitializeDefaults(global::VCLib.Entities.EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", System.Type.EmptyTypes);
    }
}
