/*
 * Returns the Name of a VCLib Process; a null process throws.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class bj
    {
        public static string zq(VCLib.Common.Process process) => process.Name;
    }
}
