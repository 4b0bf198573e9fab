using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class EntityTypeFilters
    {
        /// <summary>A path step that keeps only the entities of the data name.</summary>
        public static global::Columns.ColumnKey ForEntity(string dataName) => new global::Columns.ColumnKey("(" + dataName + ")");
    }
}
