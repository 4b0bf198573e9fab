// Stand-in for the vendor framework's text and path helpers (VCLib.Tools) that the 009_IDES
// expertise files call.
using System;
using System.Linq;
using System.Text;

namespace VCLib.Tools
{
    public static partial class StringTools
    {
        /// <summary>The text without the characters that XML 1.0 can't hold.</summary>
        public static string XmlValid(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var result = new StringBuilder(text.Length);
            foreach (char c in text)
                if (c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD) || char.IsSurrogate(c))
                    result.Append(c);
            return result.ToString();
        }
    }

    public static partial class StaticTools
    {
        public static string NullToEmptyString(string text) => text ?? "";

        public static string NullToEmptyString(object value) => value == null ? "" : Convert.ToString(value) ?? "";
    }

    public static partial class QueryPath
    {
        /// <summary>The path through the attributes that the parameters stand for.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(params VCLib.Common.QueryParameter[] path)
        {
            return new __n311cf7ddb24ca552cab15fc6.AttributeKey(path);
        }
    }
}
