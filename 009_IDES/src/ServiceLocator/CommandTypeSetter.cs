using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandTypeSetter
    {
        public static void SetCommandType(System.Data.IDbCommand command, System.Data.CommandType type) => command.CommandType = type;
    }
}
