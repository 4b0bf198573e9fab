// DataLayer proxy Singleton319 (c7)

namespace DataLayer
{
    public static partial class Singleton319
    {
        public static void ijt(VCLib.Common.Process process, string name, object value) => process[name] = value;
    }
}
