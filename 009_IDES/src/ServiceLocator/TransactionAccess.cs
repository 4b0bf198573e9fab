using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TransactionAccess
    {
        /// <summary>The transaction of the server's database that the running process works in.</summary>
        public static System.Data.IDbTransaction GetTransaction(ref System.Threading.CancellationToken token) => VCLib.Server.DataAccess.GetTransaction();
    }
}
