using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CommandParameters
    {
        public static System.Data.OleDb.OleDbParameterCollection Get(System.Data.OleDb.OleDbCommand command) => command.Parameters;
    }
}
