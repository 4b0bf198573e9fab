// DataLayer proxy TextOps

namespace DataLayer
{
    public static partial class TextOps
    {
        public static bool IsMatch(string text, string pattern) => System.Text.RegularExpressions.Regex.IsMatch(text, pattern);
        public static bool NotEqual(string a, string b) => a != b;
    }
}
