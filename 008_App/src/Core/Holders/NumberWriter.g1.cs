using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void SetNumber(DataValue target, int value) => target.Value = value;
    }
}
