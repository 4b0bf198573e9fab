using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class IdValueWriter
    {
        public static void Write(global::Identifiers.IdValue target, int value) => target.Value = value;
    }
}
