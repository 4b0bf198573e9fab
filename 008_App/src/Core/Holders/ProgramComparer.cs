/*
 * Compares two entities by the stored row they name, not by reference. They match only when both
 * are non-null, share one definition and have keys that object.Equals finds equal.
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
    public static partial class ProgramComparer
    {
        /// <summary>Whether both name the same stored entity (same entity, same key).</summary>
        public static bool AreSame(EntityData a, EntityData b) => a != null && b != null && a.Definition == b.Definition && Equals(a.Key, b.Key);
    }
}

namespace Core.Holders
{
    public static partial class ProgramComparer
    {
        /// <summary>
        /// Gives the same answer as AreSame, so two nulls give false, not true.
        /// </summary>
        public static bool AreEqual(EntityData a, EntityData b) => AreSame(a, b);
    }
}
