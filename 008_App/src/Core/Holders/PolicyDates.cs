using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyDates
    {
        /// <summary>The policy's date that a new policy gets today for: its issue date.</summary>
        public static DateValue GetDefaultDate(global::Policies.Policy2 policy) => policy.GetIssueDate();
    }
}
