using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ParameterFactory
    {
        public static System.Data.OleDb.OleDbParameter Create(string name, System.Data.OleDb.OleDbType type, int size) => new System.Data.OleDb.OleDbParameter(name, type, size);
    }
}
