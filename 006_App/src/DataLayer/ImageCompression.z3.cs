// DataLayer proxy ImageCompression (z3)
namespace DataLayer
{
    public static partial class ImageCompression
    {
        public static string GetName(VCLib.Common.Process process) => process.Name;
    }
}
