using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Decimals
    {
        public static bool LessThan(decimal a, decimal b) => a < b;
    }
}
