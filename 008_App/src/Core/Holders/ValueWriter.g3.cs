using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ValueWriter
    {
        public static void ego(DataValue target, object value) => target.Value = value;

    }
}
