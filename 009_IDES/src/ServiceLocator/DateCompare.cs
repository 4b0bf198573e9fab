using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DateCompare
    {
        public static bool AreEqual(DateTime first, DateTime second) => first == second;
    }
}
