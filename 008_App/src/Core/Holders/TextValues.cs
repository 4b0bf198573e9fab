/*
 * Gives text helpers over value objects. HasValue and IsBlank need a non-null value object, while
 * GetText returns an empty string for a null object or a null inner value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TextValues
    {
        public static bool HasValue(global::VCLib.Entities.DataValue value) => !value.IsNull;

        public static bool IsBlank(global::VCLib.Entities.DataValue value) => string.IsNullOrWhiteSpace(value.ToString());
    }
}

namespace Core.Holders
{
    public static partial class TextValues
    {
        public static string GetText(DataValue value) => value == null || value.Value == null ? "" : value.ToString();
    }
}

namespace Core.Holders
{
    public static partial class TextValues
    {
        /// <summary>
        /// Convert.ToString gives an empty string when the inner value is null.
        /// </summary>
        public static string ToText(global::VCLib.Entities.DataValue text) => System.Convert.ToString(text.Value);
    }
}
