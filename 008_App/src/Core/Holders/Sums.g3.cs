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
        public static decimal Combine(decimal a, decimal b) => a + b;
    }
}
