/*
 * Runs the InitializeDefaults body of the class above the entity's most derived declaration of
 * that method, through BaseCalls.Invoke with no parameters.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;
using System.Linq;

namespace Core.Holders
{
    public static partial class BaseDefaults
    {
        /// <summary>The defaults that the entity's base class sets (base.InitializeDefaults()).</summary>
        public static void InitializeDefaults(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);
    }
}

namespace Core.Holders
{
    public static partial class BaseDefaults
    {
        /// <summary>
        /// Makes the same call as InitializeDefaults under another name.
        /// </summary>
        public static void SetDefaults(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);
    }
}
