/*
 * Runs a database command according to the kind asked for. A store command handles the kind, the
 * token and the arguments itself. Any other command ignores the token and the arguments and runs
 * as a reader, a scalar or a non-query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandExecutor
    {
        public static object Execute(System.Data.IDbCommand command, __nfc0c06f2be9ed9605f2a1225.ExecuteKind kind, System.Threading.CancellationToken token, object arguments)
        {
            if (command is __nfc0c06f2be9ed9605f2a1225.StoreCommand store)
                return store.Execute(kind, token, arguments);
            switch (kind)
            {
                case __nfc0c06f2be9ed9605f2a1225.ExecuteKind.Reader: return command.ExecuteReader();
                case __nfc0c06f2be9ed9605f2a1225.ExecuteKind.Scalar: return command.ExecuteScalar();
                // Any kind other than Reader or Scalar runs as a non-query and returns the
                // affected-row count.
                default: return command.ExecuteNonQuery();
            }
        }
    }
}
