using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class dm
    {
        /// <summary>The entities that the query selects.</summary>
        public static IEnumerable<__n3d3c631b164801b4bfb9f42c.AddressElement> auj(__naebf51706cd1bceaacb53499.DataQuery query) => query.Execute();
    }
}
