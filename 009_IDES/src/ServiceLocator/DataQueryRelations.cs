using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataQueryRelations
    {
        /// <summary>The attribute paths the query brings along.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector GetRelations(__naebf51706cd1bceaacb53499.DataQuery query) => query.Includes;
    }
}
