using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnHolder
    {
        /// <summary>The policy's IsActual code, which has no accessor of its own.</summary>
        public static CodeValue GetDefaultCode(global::Policies.Policy2 policy) => (CodeValue)policy.Record.GetValue("IsActual");

        /// <summary>How the policy uses the sums of its programs: its UsingSumType code.</summary>
        public static CodeValue GetProgramMode(global::Policies.Policy2 policy) => policy.GetUsingSumType();
    }
}
