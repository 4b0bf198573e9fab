/*
 * Formats with string.Format, which throws FormatException when a placeholder index exceeds the
 * arguments.
 */
namespace Core.Holders
{
    public static partial class Formats
    {
        public static string Format(string format, params object[] args) => string.Format(format, args);
    }
}
