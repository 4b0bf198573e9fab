/*
 * Set and Write both assign the Value of a Flags.BoolValue and can be swapped for each other.
 * SetValue stores the boolean in a DataValue's untyped Value instead, the same as
 * BoolValueWriter.SetValue, so the target type decides which method applies.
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
    public static partial class BoolWriter
    {
        public static void Set(global::Flags.BoolValue target, bool value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class BoolWriter
    {
        public static void Write(global::Flags.BoolValue target, bool value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class BoolWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, bool value) => target.Value = value;
    }
}
