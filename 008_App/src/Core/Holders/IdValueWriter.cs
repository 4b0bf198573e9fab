/*
 * Writes an int into an IdValue's Value; SetDefault and Write make exactly the same assignment and
 * overwrite whatever Value held before.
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
    public static partial class IdValueWriter
    {
        public static void SetDefault(global::Identifiers.IdValue target, int value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class IdValueWriter
    {
        /// <summary>
        /// A second name for the assignment in SetDefault.
        /// </summary>
        public static void Write(global::Identifiers.IdValue target, int value) => target.Value = value;
    }
}
