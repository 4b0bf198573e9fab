/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.MEDICAL_REQUEST_SCHET entity and
 * returns its QueryResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MedicalRequestSchetDataQL
    {
        public static QueryResult GetPropMapping(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_REQUEST_SCHET", identity);
    }
}
