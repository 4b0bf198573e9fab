/*
 * Creates a new SchemaTable.ParameterCollection, handing the table to its constructor, so each
 * call yields a separate collection.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class ParameterCollectionFactory
    {
        public static global::Tables.SchemaTable.ParameterCollection Create(global::Tables.SchemaTable table) => new global::Tables.SchemaTable.ParameterCollection(table);
    }
}
