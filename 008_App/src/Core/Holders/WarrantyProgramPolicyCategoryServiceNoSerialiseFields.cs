/*
 * Queries the IDES.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE store by identity through
 * StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class WarrantyProgramPolicyCategoryServiceNoSerialiseFields
    {
        public static QueryResult Get(object identity) => StoreLookup.ByIdentity("IDES.WARRANTY_PROGRAM_POLICY_CATEGORY_SERVICE", identity);
    }
}
