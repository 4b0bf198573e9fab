using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityComparer
    {
        /// <summary>Whether both name the same entity (the same row).</summary>
        public static bool AreEqual(EntityData a, EntityData b) => AreSame(a, b);
    }
}
