/*
 * Returns StoreLookup.ByIdentity's query over the IDES.BASELINE_EXAMINATION store for the given
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class IdentityQuery
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.BASELINE_EXAMINATION", identity);
    }
}
