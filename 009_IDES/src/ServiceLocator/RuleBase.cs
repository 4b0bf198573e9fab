using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class RuleBase
    {
        /// <summary>The base step of a holder that watches a process: a holder adds nothing of its own.</summary>
        public static void OnProcess(Processing.ProcessHandlerBase handler, ProcessStage stage, Process process, ProcessOutput output)
        {
        }
    }
}
