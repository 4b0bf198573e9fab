// DataLayer proxy ButtonShape (y1)

namespace DataLayer
{
    public static partial class ButtonShape
    {
        public static object ifb(VCLib.Common.Process process, string name) => process[name];
    }
}
