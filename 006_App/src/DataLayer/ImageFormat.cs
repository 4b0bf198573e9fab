// DataLayer proxy ImageFormat
namespace DataLayer
{
    public static partial class ImageFormat
    {
    }
}

// DataLayer proxy ImageFormat
namespace DataLayer
{
    public static partial class ImageFormat
    {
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
