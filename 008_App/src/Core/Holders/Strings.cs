
namespace Core.Holders
{
    public static partial class Strings
    {
        /// <summary>Whether the text carries the tag.</summary>
        public static bool HasTag(string text, string tag) => text != null && text.Contains(tag);
    }
}
