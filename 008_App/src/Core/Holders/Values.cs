/*
 * Converts value objects and raw numbers to decimal, treating a missing value as zero, and tests
 * values for emptiness. The object overload of GetDecimal forwards to ToDecimal.
 */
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
        /// <summary>The decimal of a value (a value object, a number or null, which is 0).</summary>
        public static decimal ToDecimal(object value)
        {
            if (value is global::VCLib.Entities.DataValue cell)
                value = cell.Value;
            // Convert.ToDecimal takes any convertible value, so a cell holding int 5 yields 5m and
            // a null inner value yields 0m.
            return value == null ? 0m : System.Convert.ToDecimal(value);
        }
    }
}

namespace Core.Holders
{
    public static partial class Values
    {
        public static decimal GetDecimal(object value) => ToDecimal(value);
    }
}

namespace Core.Holders
{
    public static partial class Values
    {
        /// <summary>
        /// Throws if the value object itself is null; a null inner value becomes 0m.
        /// </summary>
        public static decimal GetDecimal(DataValue value) => Convert.ToDecimal(value.Value ?? 0m);

    }
}

namespace Core.Holders
{
    public static partial class Values
    {
        /// <summary>
        /// Null or zero-length text counts as empty, and whitespace-only text counts as filled.
        /// </summary>
        public static bool IsNullOrEmpty(global::VCLib.Entities.DataValue value) => value.IsNull || value.ToString().Length == 0;
    }
}

namespace Core.Holders
{
    public static partial class Values
    {
        public static decimal GetAmount(global::Amounts.MoneyValue value) => value.Value;
    }
}
