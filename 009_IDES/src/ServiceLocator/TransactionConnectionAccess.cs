using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class TransactionConnectionAccess
    {
        public static System.Data.IDbConnection GetConnection(System.Data.IDbTransaction transaction) => transaction.Connection;
    }
}
