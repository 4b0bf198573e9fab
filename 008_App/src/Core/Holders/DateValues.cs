/*
 * Readers that turn stored dates into DateTime. The DateValue overload of GetValue goes through
 * Convert.ToDateTime, while GetDate returns the typed Value directly.
 */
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

namespace Core.Holders
{
    public static partial class DateValues
    {
        /// <summary>
        /// A null stored value gives null instead of the DateTime.MinValue that Convert.ToDateTime
        /// would return; ToDateTime below is the same call under another name.
        /// </summary>
        public static System.DateTime? GetValue(global::VCLib.Entities.DataValue date) => date.Value == null ? (System.DateTime?)null : System.Convert.ToDateTime(date.Value);

        public static System.DateTime? ToDateTime(global::VCLib.Entities.DataValue date) => GetValue(date);
    }
}

namespace Core.Holders
{
    public static partial class DateValues
    {
        public static System.DateTime GetDate(global::Dates.DateValue value) => value.Value;
    }
}
