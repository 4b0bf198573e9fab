/*
 * Finds an account by identity through StoreLookup.ByIdentity under the name "IDES.ACCOUNT".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AccountFactory
    {
        public static QueryResult Create(object identity) => StoreLookup.ByIdentity("IDES.ACCOUNT", identity);
    }
}
