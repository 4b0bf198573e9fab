// Stand-in for the vendor framework's processes (members that the 008_App savers and export call):
// processes appended to a process run with it, after it, as one run.
using System.Collections.Generic;

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The processes appended to this one (parameter "SubProcesses"), in the order they run.</summary>
        public List<Process> SubProcesses
        {
            get
            {
                List<Process> list = this["SubProcesses"] as List<Process>;
                if (list == null)
                    this["SubProcesses"] = list = new List<Process>();
                return list;
            }
        }

        public void Append(Process next)
        {
            SubProcesses.Add(next);
        }

        /// <summary>
        /// Runs the process with the handler registered under its name, then each appended process.
        /// A process that only gathers others (no handler of its name, BLANK_PROCESS) runs just them.
        /// </summary>
        public ProcessOutput Run()
        {
            List<Process> next = this["SubProcesses"] as List<Process>;
            ProcessOutput output = next != null && next.Count > 0 && !ProcessRegistry.IsRegistered(Name)
                ? new ProcessOutput()
                : ProcessRegistry.Run(this);
            if (next != null)
                foreach (Process process in next.ToArray())
                    process.Run();
            return output;
        }
    }
}
