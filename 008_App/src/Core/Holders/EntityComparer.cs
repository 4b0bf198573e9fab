using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityComparer
    {
        /// <summary>Whether the two entities are the same stored row.</summary>
        public static bool AreSame(global::VCLib.Entities.EntityData a, global::VCLib.Entities.EntityData b) => a != null && b != null && a.Definition == b.Definition && Equals(a.Key, b.Key) && a.Key != null;
    }
}

namespace Core.Holders
{
    public static partial class EntityComparer
    {
        /// <summary>Whether both name the same entity (the same row).</summary>
        public static bool AreEqual(EntityData a, EntityData b) => AreSame(a, b);
    }
}
