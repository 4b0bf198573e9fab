// DataLayer proxy aib

namespace DataLayer
{
    public static partial class aib
    {
        public static void ift(VCLib.Common.Process process, VCLib.Common.Process next) => process.AddSubprocess(next);
    }
}
