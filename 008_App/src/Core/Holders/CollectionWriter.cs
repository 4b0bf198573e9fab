using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CollectionWriter
    {
        /// <summary>Adds the column's value to the parameters (a null value is left out).</summary>
        public static void Add(global::Tables.SchemaTable.ParameterCollection parameters, string column, object value) => parameters.Add(column, value);
    }
}
