// DataLayer proxy ButtonShape (c7)

namespace DataLayer
{
    public static partial class ButtonShape
    {
        public static object iez(VCLib.Common.Process process, string name) => process[name];
        public static object ifa(VCLib.Common.Process process, string name) => process[name];
    }
}
