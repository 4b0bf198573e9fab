// DataLayer proxy ImageFormat
namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string ToYearText(string text) => text.Trim();
    }
}

// DataLayer proxy ImageFormat
namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string gbj(System.Text.StringBuilder text) => text.ToString();
    }
}

// DataLayer proxy ImageFormat
namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string gbj(GEst.Expression.Path path) => path?.Text;
    }
}
