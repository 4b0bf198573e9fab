/*
 * Query for the IDES.CONTRACT_SUBJECT_HISTORY entity with the given identity, built through
 * StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ContractSubjectHistoryDefaultQuery
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_SUBJECT_HISTORY", identity);
    }
}
