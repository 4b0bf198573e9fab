using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessInfo
    {
        public static string GetProcessType(Process process) => process.Name;
    }
}
