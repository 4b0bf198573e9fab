using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateValues
    {
        public static DateTime GetValue(global::Dates.DateValue value) => Convert.ToDateTime(value.Value);
    }
}
