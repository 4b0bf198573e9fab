using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gl
    {
        /// <summary>Reports the progress (percent done) of the process with a message to whoever watches it.</summary>
        public static void bby(VCLib.Common.Process process, double percent, string message) => VCLib.Common.ProcessProgress.Report(process, percent, message);
    }
}
