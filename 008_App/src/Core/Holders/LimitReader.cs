using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LimitReader
    {
        /// <summary>The personal sum that a limit (its sum rest) has left.</summary>
        public static MoneyValue GetPersonalRest(SumRestModels.SumRest limit) => limit?.PersonalSum;

        /// <summary>The common sum that a limit (its sum rest) has left.</summary>
        public static MoneyValue GetRest(SumRestModels.SumRest limit) => limit?.CommonSum;
    }
}
