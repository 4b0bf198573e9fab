// Stand-in for the vendor framework's process handlers: the step that receives the output of a
// process started in the background.
namespace Processing
{
    public abstract partial class ProcessHandlerBase
    {
        /// <summary>Receives the output of a process that was started with this handler.</summary>
        public virtual void HandleProcessOutput(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
        }
    }
}
