using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ProcessResults
    {
        public static void SetResult(VCLib.Common.ProcessOutput output, VCLib.Common.Process process, object result) => output.Result = result;
    }
}
