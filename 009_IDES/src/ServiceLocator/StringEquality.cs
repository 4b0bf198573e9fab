using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringEquality
    {
        public static bool AreEqual(string first, string second) => string.Equals(first, second);
    }
}
