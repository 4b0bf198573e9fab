using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StringConcat4
    {
        public static string Concat(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }
}
