using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class bs
    {
        /// <summary>The entity that the process is run for (its argument, or the entity of its query).</summary>
        public static object d14f8ca0a9fb486c851e2314d947ecd0(VCLib.Common.Process process)
        {
            object argument = process["Argument"];
            return argument is Collections2.QueryResult query && query.Entity != null ? query.Entity : argument;
        }
    }
}
