/*
 * Returns StoreLookup.ByIdentity's query over the IDES.MEDICAL_EXPERTISE_FOLDER store for the
 * given identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ExpertiseFolderIdentityQuery
    {
        public static QueryResult Execute(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_EXPERTISE_FOLDER", identity);
    }
}
