// DataLayer proxy ImageFormat (k3)

namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string ToYearText(string text) => text.Trim();
    }
}
