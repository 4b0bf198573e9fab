/*
 * Creates a store command bound to the given connection, which CommandExecutor then runs through
 * its own Execute path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandFactory
    {
        public static System.Data.IDbCommand CreateCommand(System.Data.IDbConnection connection) => new __nfc0c06f2be9ed9605f2a1225.StoreCommand(connection);
    }
}
