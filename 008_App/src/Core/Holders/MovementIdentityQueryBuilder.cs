/*
 * Builds the query that reads an identity's IDES.CONTRACT_PROGRAM_MOVEMENT entity again through
 * StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MovementIdentityQueryBuilder
    {
        public static QueryResult Build(object identity) => StoreLookup.ByIdentity("IDES.CONTRACT_PROGRAM_MOVEMENT", identity);
    }
}
