using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class BoolWriter
    {
        public static void Write(global::Flags.BoolValue target, bool value) => target.Value = value;
    }
}
