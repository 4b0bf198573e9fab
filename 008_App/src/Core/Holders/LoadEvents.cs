using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LoadEvents
    {
        /// <summary>What the entity's base class does after a load (base.OnLoaded()).</summary>
        public static void OnLoaded(EntityData entity) => BaseCalls.Invoke(entity, "OnLoaded", Type.EmptyTypes);
    }
}
