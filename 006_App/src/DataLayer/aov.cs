// DataLayer proxy aov

namespace DataLayer
{
    public static partial class aov
    {
        public static void iwc(VCLib.Common.Process process) => VCLib.Client.ClientApplication.RunSaveProcess(process);
    }
}
