using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandConnectionSetter
    {
        public static void SetConnection(System.Data.IDbCommand command, System.Data.IDbConnection connection) => command.Connection = connection;
    }
}
