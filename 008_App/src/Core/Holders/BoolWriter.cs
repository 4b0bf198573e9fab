using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BoolWriter
    {
        public static void Set(global::Flags.BoolValue target, bool value) => target.Value = value;
    }
}
