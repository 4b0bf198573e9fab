/*
 * Assigns an int to a target's Value through four partial declarations: three same-bodied methods
 * for DataValue and one for IdValue. The target's Value setter receives the int exactly as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using Collections2;
using Definitions;
using Sessions;

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void Set(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void SetNumber(DataValue target, int value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void Write(global::VCLib.Entities.DataValue target, int value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        /// <summary>
        /// The only writer here for an IdValue target, and it sets Value the same way as the
        /// DataValue ones.
        /// </summary>
        public static void SetValue(global::Identifiers.IdValue target, int value) => target.Value = value;
    }
}
