// DataLayer proxy DigestAlgorithm (c7)

namespace DataLayer
{
    public static partial class DigestAlgorithm
    {
        public static object gza(VCLib.Common.Process process) => process.Value;
    }
}
