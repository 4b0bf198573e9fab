// Stand-in for the vendor framework's kernel request process (KERNEL_PROCESS): the notice of the rows that a
// process changed (by kind, such as KERNEL_INSERT, and entity data name), sent so that other parts read them again.
namespace VCLib.Common
{
    public partial class KernelNoticeHandler : Processing.ProcessHandlerBase
    {
        /// <summary>
        /// All parts of this program read the one entity store that the process wrote, so they see the rows
        /// already; the notice (the argument) is the output's result.
        /// </summary>
        public override void Execute(Process process, ProcessOutput output)
        {
            output.Result = process["Argument"];
        }
    }
}
