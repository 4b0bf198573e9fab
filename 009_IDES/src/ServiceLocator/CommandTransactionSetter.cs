using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandTransactionSetter
    {
        public static void SetTransaction(System.Data.IDbCommand command, System.Data.IDbTransaction transaction) => command.Transaction = transaction;
    }
}
