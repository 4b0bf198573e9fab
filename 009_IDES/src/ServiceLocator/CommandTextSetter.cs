using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CommandTextSetter
    {
        public static void SetText(System.Data.IDbCommand command, string text) => command.CommandText = text;
    }
}
