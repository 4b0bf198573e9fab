// Stand-in for the vendor framework's value conversions (VCLib.Common.Types): text read as a number
// or a date, no text giving no value.
using System;
using System.Globalization;

namespace VCLib.Common.Types
{
    public static partial class TextConversions
    {
        public static int? AsInt(this string text)
        {
            return string.IsNullOrEmpty(text) ? (int?)null : int.Parse(text, CultureInfo.InvariantCulture);
        }

        public static DateTime? AsDateTime(this string text)
        {
            return string.IsNullOrEmpty(text) ? (DateTime?)null : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
