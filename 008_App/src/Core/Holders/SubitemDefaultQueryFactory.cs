/*
 * Queries the IDES.MEDICAL_REQEST_SUBITEM store by identity through StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SubitemDefaultQueryFactory
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_REQEST_SUBITEM", identity);
    }
}
