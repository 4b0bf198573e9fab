using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessReader
    {
        public static string GetName(VCLib.Common.Process process) => process.Name;
    }
}
