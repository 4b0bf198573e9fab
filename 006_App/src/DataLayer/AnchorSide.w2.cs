// DataLayer proxy AnchorSide (w2)

namespace DataLayer
{
    public static partial class AnchorSide
    {
        /// <summary>The text without the blanks around it.</summary>
        public static string Normalize(string text) => text?.Trim();
    }
}
