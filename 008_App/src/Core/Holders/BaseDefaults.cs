using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BaseDefaults
    {
        /// <summary>The defaults that the entity's base class sets (base.InitializeDefaults()).</summary>
        public static void InitializeDefaults(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);
    }
}
