// DataLayer proxy ScrollBarState (y1)

namespace DataLayer
{
    public static partial class ScrollBarState
    {
        /// <summary>The length of the text (0 for none).</summary>
        public static int liv(string text) => text == null ? 0 : text.Length;
    }
}
