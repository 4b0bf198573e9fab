/*
 * Builds a query for one "IDES.POLICY" row by passing the identity to StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class PolicyIdentityQueries
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.POLICY", identity);
    }
}
