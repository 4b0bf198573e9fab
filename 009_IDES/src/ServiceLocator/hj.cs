using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class hj
    {
        public static bool bep(Flags.BoolValue flag) => flag.Value;
    }
}
