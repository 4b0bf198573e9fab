// DataLayer proxy aib (c7)

namespace DataLayer
{
    public static partial class aib
    {
        public static void ift(VCLib.Common.Process process, VCLib.Common.Process next) => process.AddSubprocess(next);
    }
}
