namespace Core.Holders
{
    public static partial class Strings
    {
        public static bool AreEqual(string a, string b) => string.Equals(a, b);
    }
}

namespace Core.Holders
{
    public static partial class Strings
    {
        /// <summary>Whether the text carries the tag.</summary>
        public static bool HasTag(string text, string tag) => text != null && text.Contains(tag);

        public static bool Matches(string text, string name) => string.Equals(text, name);
    }
}

namespace Core.Holders
{
    public static partial class Strings
    {
        public static bool ebl(string a, string b) => a == b;
    }
}
