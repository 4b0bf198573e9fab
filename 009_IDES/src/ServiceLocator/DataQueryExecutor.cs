using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataQueryExecutor
    {
        /// <summary>The entities the query selects, in its order.</summary>
        public static VCLib.Common.EntityCollection Execute(__naebf51706cd1bceaacb53499.DataQuery query) => query.Order(query.Execute());
    }
}
