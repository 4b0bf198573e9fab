// DataLayer proxy ImageFormat (y2)
namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string gbj(System.Text.StringBuilder text) => text.ToString();
    }
}
