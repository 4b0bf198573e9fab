using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringConcat3
    {
        public static string Concat(string first, string second, string third) => string.Concat(first, second, third);
    }
}
