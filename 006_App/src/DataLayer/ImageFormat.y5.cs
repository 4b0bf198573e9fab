// DataLayer proxy ImageFormat (y5)

namespace DataLayer
{
    public static partial class ImageFormat
    {
        public static string gbj(GEst.Expression.Path path) => path?.Text;
    }
}
