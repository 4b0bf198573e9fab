using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateWriter
    {
        public static void Set(global::Dates.DateValue target, DateTime value) => target.Value = value;

    }
}
