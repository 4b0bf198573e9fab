/*
 * Reads a policy's issue date as a DateValue through GetIssueDate, the same value type that
 * PolicyLinkLookup takes as its issue date.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyStartAccessor
    {
        public static global::Dates.DateValue Get(global::Policies.Policy2 entity) => entity.GetIssueDate();
    }
}
