using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BaseDefaults
    {
        public static void SetDefaults(EntityData entity) => BaseCalls.Invoke(entity, "InitializeDefaults", Type.EmptyTypes);
    }
}
