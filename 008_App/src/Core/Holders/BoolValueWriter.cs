/*
 * Three setters store a boolean in a value holder. Write and SetValue assign a DataValue's untyped
 * Value and do the same thing. SetDefault instead assigns the Value of a Flags.BoolValue, so the
 * choice between them follows the holder's type rather than the name.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BoolValueWriter
    {
        public static void Write(global::VCLib.Entities.DataValue target, bool value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class BoolValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, bool value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class BoolValueWriter
    {
        public static void SetDefault(global::Flags.BoolValue target, bool value) => target.Value = value;
    }
}
