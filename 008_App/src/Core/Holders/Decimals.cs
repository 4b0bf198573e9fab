using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Decimals
    {
        public static bool IsLessOrEqual(decimal a, decimal b) => a <= b;

        public static bool IsGreater(decimal a, decimal b) => a > b;

        public static bool IsLess(decimal a, decimal b) => a < b;

        public static bool AreEqual(decimal a, decimal b) => a == b;
    }
}

namespace Core.Holders
{
    public static partial class Decimals
    {
        public static bool LessThan(decimal a, decimal b) => a < b;
    }
}

namespace Core.Holders
{
    public static partial class Decimals
    {
        public static bool IsGreaterOrEqual(decimal a, decimal b) => a >= b;
    }
}
