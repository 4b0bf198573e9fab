using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StagingTableProperties
    {
        /// <summary>The query that reads the entity's row again.</summary>
        public static QueryResult CreateStagingProperties(EntityData entity) => StoreLookup.ByIdentity(null, entity);
    }
}
