/*
 * ToDateTime converts a DateValue's Value with Convert.ToDateTime. ToDate defers to
 * DateValues.GetValue instead, which turns a null stored value into a null result rather than
 * converting it.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateConverter
    {
        public static DateTime ToDateTime(global::Dates.DateValue value) => Convert.ToDateTime(value.Value);
    }
}

namespace Core.Holders
{
    public static partial class DateConverter
    {
        public static System.DateTime? ToDate(global::VCLib.Entities.DataValue date) => DateValues.GetValue(date);
    }
}
