/*
 * Builds a query for one "IDES.REMOTE_USER" row by passing the identity to StoreLookup.ByIdentity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RemoteUserIdentitySource
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.REMOTE_USER", identity);
    }
}
