using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SchemaReader
    {
        public static System.Data.DataTable GetSchema(System.Data.OleDb.OleDbConnection connection, Guid schema, object[] restrictions) => connection.GetOleDbSchemaTable(schema, restrictions);
    }
}
