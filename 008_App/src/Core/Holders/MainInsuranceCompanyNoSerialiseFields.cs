/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MAIN_INSURANCE_COMPANY entity, the
 * same entity that MainInsuranceCompanyLoader loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MainInsuranceCompanyNoSerialiseFields
    {
        public static QueryResult Get(object identity) => StoreLookup.ByIdentity("IDES.MAIN_INSURANCE_COMPANY", identity);
    }
}
