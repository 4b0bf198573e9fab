using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessOutput2
    {
        /// <summary>Adds the process as a sub-process, run after this one.</summary>
        public static void AddChild(VCLib.Common.Process process, VCLib.Common.Process child) => process.Append(child);

        /// <summary>Adds a process (run after this one) or an operation (run after the handler) to the process.</summary>
        public static void Append(VCLib.Common.Process process, object next)
        {
            if (next is VCLib.Common.Process child)
                process.Append(child);
            else
                process.AddCommand(next);
        }
    }
}
