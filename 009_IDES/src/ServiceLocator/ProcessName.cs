using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessName
    {
        public static string Get(VCLib.Common.Process process) => process.Name;
    }
}
