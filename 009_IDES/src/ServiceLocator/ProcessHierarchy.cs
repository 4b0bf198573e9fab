using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessHierarchy
    {
        /// <summary>The process that the process was (through its parents) added to first.</summary>
        public static VCLib.Common.Process GetRoot(VCLib.Common.Process process)
        {
            while (process.Previous != null)
                process = process.Previous;
            return process;
        }
    }
}
