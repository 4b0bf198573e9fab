using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DataQueryOrdering
    {
        /// <summary>Orders the query's entities by the order's attribute.</summary>
        public static void Add(__naebf51706cd1bceaacb53499.DataQuery query, __n311cf7ddb24ca552cab15fc6.AttributeKey order) => query.Sort(order, false);
    }
}
