/*
 * Creates a new ConditionGroup on every call, so no two callers share one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ReportFilters
    {
        public static global::Conditions.ConditionGroup Create() => new global::Conditions.ConditionGroup();
    }
}
