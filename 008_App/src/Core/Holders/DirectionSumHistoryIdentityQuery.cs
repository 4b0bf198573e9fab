/*
 * Returns StoreLookup.ByIdentity's query over the IDES.DIRECTION_SUM_HISTORY store for the given
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DirectionSumHistoryIdentityQuery
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.DIRECTION_SUM_HISTORY", identity);
    }
}
