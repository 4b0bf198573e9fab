using SchemaMerging;

namespace Persistence
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The number that the text holds; text that is no number reads as 0.
        /// </summary>
        internal static int ToInt(this string value)
        {
            int.TryParse(value, out int result);
            return result;
        }

        internal static bool CaseEqual(this string value, string other)
        {
            return SchemaMerger.IsSameName(value, other);
        }
    }
}
