using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class _Port
    {

        /// <summary>What every holder does at a stage of a watched process: nothing.</summary>
        public static void BeforeRun(Runtime2.RecordMapBase holder, __n3b6f4a19a2f7adfcea97e6ce.ProcessStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
        {
        }
    }
}
