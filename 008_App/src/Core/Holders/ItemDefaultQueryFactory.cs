/*
 * Returns StoreLookup.ByIdentity's query for IDES.MEDICAL_EXPERTISE_ITEM and the given identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ItemDefaultQueryFactory
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.MEDICAL_EXPERTISE_ITEM", identity);
    }
}
