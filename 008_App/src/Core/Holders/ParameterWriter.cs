using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ParameterWriter
    {
        public static void SetValue(System.Data.OleDb.OleDbParameter parameter, object value) => parameter.Value = value ?? DBNull.Value;
    }
}
