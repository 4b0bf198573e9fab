// DataLayer proxy ImageCompression (c7)

namespace DataLayer
{
    public static partial class ImageCompression
    {
        public static string ied(VCLib.Common.Process process) => process.Name;
    }
}
