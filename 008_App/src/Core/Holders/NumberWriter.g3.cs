using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class NumberWriter
    {
        public static void SetValue(global::Identifiers.IdValue target, int value) => target.Value = value;
    }
}
