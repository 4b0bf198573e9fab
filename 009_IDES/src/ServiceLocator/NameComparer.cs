using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class NameComparer
    {
        public static bool AreEqual(string first, string second) => string.Equals(first, second);

        public static bool Matches(string first, string second) => string.Equals(first, second);
    }
}
