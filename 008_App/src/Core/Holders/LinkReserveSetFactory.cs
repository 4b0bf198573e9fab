/*
 * Passes the identity to StoreLookup.ByIdentity for the IDES.LPU_SERVICE_LINK_RESERVE entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class LinkReserveSetFactory
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.LPU_SERVICE_LINK_RESERVE", identity);
    }
}
