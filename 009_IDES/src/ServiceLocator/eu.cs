using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class eu
    {
        /// <summary>The processes every holder runs: none.</summary>
        public static List<VCLib.Common.ProcessDefinition> aya(Runtime2.RecordMapBase holder) => new List<VCLib.Common.ProcessDefinition>();
    }
}
