// DataLayer proxy Tokenizer

namespace DataLayer
{
    public static partial class Tokenizer
    {
        public static string[] Split(string text, char[] separators, System.StringSplitOptions options) => text.Split(separators, options);
    }
}
