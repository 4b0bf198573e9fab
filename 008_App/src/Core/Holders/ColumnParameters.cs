/*
 * Asks the schema table to build an OLE DB command parameter for the named column, carrying the
 * given value.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ColumnParameters
    {
        public static System.Data.OleDb.OleDbParameter Create(global::Tables.SchemaTable table, string column, object value) => table.CreateColumnParameter(column, value);
    }
}
