/*
 * Returns a new store connection on each call; nothing is shared here, so the caller owns it and
 * must dispose of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ConnectionAccess
    {
        public static System.Data.IDbConnection GetConnection() => new VCLib.Server.StoreConnection();
    }
}
