using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StateHolder
    {
        /// <summary>The history row's flag, its riskiness.</summary>
        public static BoolValue GetState(global::ContractSubjectHistory.ContractSubjectHistory2 history) => history.Riskiness;
    }
}
