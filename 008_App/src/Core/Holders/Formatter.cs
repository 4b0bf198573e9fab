/*
 * Passes straight through to string.Format; a null format string throws ArgumentNullException.
 */
namespace Core.Holders
{
    public static partial class Formatter
    {
        public static string Format(string format, params object[] args) => string.Format(format, args);
    }
}
