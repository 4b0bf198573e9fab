using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Sums
    {
        public static decimal Add(decimal a, decimal b) => a + b;

        public static decimal Subtract(decimal a, decimal b) => a - b;
    }
}

namespace Core.Holders
{
    public static partial class Sums
    {
        public static decimal Combine(decimal a, decimal b) => a + b;
    }
}
