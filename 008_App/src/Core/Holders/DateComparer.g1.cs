using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateComparer
    {
        public static bool IsNotAfter(DateTime a, DateTime b) => a <= b;
    }
}
