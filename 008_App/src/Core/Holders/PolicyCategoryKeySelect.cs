/*
 * Builds a query for one "IDES.POLICY_CATEGORY" row by passing the identity to
 * StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyCategoryKeySelect
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.POLICY_CATEGORY", identity);
    }
}
