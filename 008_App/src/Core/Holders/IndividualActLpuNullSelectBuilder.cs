/*
 * Returns StoreLookup.ByIdentity's query over the IDES.INDIVIDUAL_ACT_LPU store for the given
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class IndividualActLpuNullSelectBuilder
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.INDIVIDUAL_ACT_LPU", identity);
    }
}
