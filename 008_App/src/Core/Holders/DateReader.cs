using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateReader
    {
        /// <summary>The date of the value; an empty value gives DateTime.MinValue.</summary>
        public static DateTime ToDateTime(global::Dates.DateValue value) => Convert.ToDateTime(value.Value);
    }
}
