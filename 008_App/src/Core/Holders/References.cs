using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class References
    {
        /// <summary>Whether both name the same entity (the same row), or both are null.</summary>
        public static bool AreSame(EntityData first, EntityData second) =>
            first == null || second == null ? first == second : first.Definition == second.Definition && Equals(first.Key, second.Key);
    }
}
