// DataLayer proxy aov (c7)

namespace DataLayer
{
    public static partial class aov
    {
        public static void iwc(VCLib.Common.Process process) => VCLib.Client.ClientApplication.RunSaveProcess(process);
    }
}
