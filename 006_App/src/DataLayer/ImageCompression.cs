// DataLayer proxy ImageCompression
namespace DataLayer
{
    public static partial class ImageCompression
    {
        public static string ied(VCLib.Common.Process process) => process.Name;
    }
}

// DataLayer proxy ImageCompression
namespace DataLayer
{
    public static partial class ImageCompression
    {
        public static string GetName(VCLib.Common.Process process) => process.Name;
    }
}
