// Stand-in for the vendor framework's kernel: the save processes and the runs of a database procedure
// that it runs itself, whatever modules a program starts.
namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        static ProcessRegistry()
        {
            Register("KERNEL_INSERT", typeof(KernelSaveHandler));
            Register("KERNEL_UPDATE", typeof(KernelSaveHandler));
            Register("ExecStoredProcedureProcess", typeof(VCLib.Server.StoredProcedureHandler));
            Register("KERNEL_PROCESS", typeof(KernelNoticeHandler));
        }
    }
}
