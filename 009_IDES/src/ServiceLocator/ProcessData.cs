using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessData
    {
        /// <summary>The process's argument.</summary>
        public static object GetData(VCLib.Common.Process process) => process["Argument"];
    }
}
