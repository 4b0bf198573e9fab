/*
 * Two emptiness checks: HasText converts any value to text first, while IsNullOrEmpty takes a
 * DataValue and tests its null flag before its text.
 */
namespace Core.Holders
{
    public static partial class TextChecks
    {
        /// <summary>Whether the value holds a text that is not empty.</summary>
        public static bool HasText(object value) => !string.IsNullOrEmpty(value is global::VCLib.Entities.DataValue cell ? cell.ToString() : System.Convert.ToString(value));
    }
}

namespace Core.Holders
{
    public static partial class TextChecks
    {
        /// <summary>
        /// The checks run in order and stop early, so ToString is never called on a null reference
        /// or a null value; whitespace-only text counts as not empty.
        /// </summary>
        public static bool IsNullOrEmpty(global::VCLib.Entities.DataValue value) => value == null || value.IsNull || value.ToString().Length == 0;
    }
}
