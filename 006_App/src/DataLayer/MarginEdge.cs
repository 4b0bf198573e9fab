// DataLayer proxy MarginEdge

namespace DataLayer
{
    public static partial class MarginEdge
    {
        /// <summary>
        /// Returns the text itself, unparsed; null or empty text passes through unchanged.
        /// </summary>
        public static object ToValue(string text) => text;
    }
}
