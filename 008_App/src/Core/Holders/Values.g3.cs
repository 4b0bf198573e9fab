using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Values
    {
        public static decimal GetDecimal(DataValue value) => Convert.ToDecimal(value.Value ?? 0m);

    }
}
