// Stand-in for the vendor framework's process scheduling: a process run later, in the background,
// by the same registry that runs it at once.
using System;
using System.Threading.Tasks;

namespace VCLib.Common
{
    public static partial class ProcessRegistry
    {
        /// <summary>Runs the process on a background thread; a failure becomes a message of its output.</summary>
        public static Task<ProcessOutput> Schedule(Process process)
        {
            return Task.Run(() =>
            {
                try
                {
                    return Run(process);
                }
                catch (Exception e)
                {
                    ProcessOutput output = new ProcessOutput();
                    output.Messages.Add(e.Message);
                    return output;
                }
            });
        }
    }
}
