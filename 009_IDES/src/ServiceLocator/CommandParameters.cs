using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandParameters
    {
        public static System.Data.IDataParameterCollection GetParameters(System.Data.IDbCommand command) => command.Parameters;
    }
}
