using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ParameterList
    {
        public static void Add(System.Data.OleDb.OleDbParameterCollection parameters, System.Data.OleDb.OleDbParameter parameter) => parameters.Add(parameter);
    }
}
