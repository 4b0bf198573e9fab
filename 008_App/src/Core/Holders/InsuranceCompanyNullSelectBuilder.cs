/*
 * Returns StoreLookup.ByIdentity's query over the IDES.INSURANCE_COMPANY store for the given
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class InsuranceCompanyNullSelectBuilder
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.INSURANCE_COMPANY", identity);
    }
}
