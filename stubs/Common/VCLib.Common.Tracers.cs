// Stand-in for the vendor framework's process tracer (VCLib.Common.Tracers): the traced run of a
// process, its start noted on it and in the program's trace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace VCLib.Common.Tracers
{
    public static partial class TracerService
    {
        /// <summary>
        /// Starts the traced run of the process: notes its start (parameter "TraceStarted", and the
        /// program's trace) and runs it with its stages, its handler seeing it as the run in progress.
        /// </summary>
        public static void MakeTrassa_StartProcess(VCLib.Common.Process process)
        {
            process["TraceStarted"] = DateTime.Now;
            System.Diagnostics.Trace.TraceInformation("Process {0} started", process.Name);
            VCLib.Common.ProcessRegistry.RunStaged(process);
        }
    }
}
