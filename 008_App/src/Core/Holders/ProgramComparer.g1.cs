using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ProgramComparer
    {
        public static bool AreEqual(EntityData a, EntityData b) => AreSame(a, b);
    }
}
