using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessChildren
    {
        /// <summary>The sub-process at the position.</summary>
        public static VCLib.Common.Process GetChild(VCLib.Common.Process process, int index) => process.SubProcesses[index];
    }
}
