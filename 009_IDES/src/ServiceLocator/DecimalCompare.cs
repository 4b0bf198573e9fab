using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DecimalCompare
    {
        public static bool Greater(decimal first, decimal second) => first > second;
        public static bool Equal(decimal first, decimal second) => first == second;
    }
}
