/*
 * Queries the IDES.TERROR_LIST store by identity through StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class TerrorListKeySelector
    {
        public static QueryResult Select(object identity) => StoreLookup.ByIdentity("IDES.TERROR_LIST", identity);
    }
}
