using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessRunner
    {
        /// <summary>Runs the process with its stages, operations and sub-processes.</summary>
        public static VCLib.Common.ProcessOutput Run(VCLib.Common.Process process) => VCLib.Common.ProcessRegistry.RunStaged(process);
    }
}
