using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class eh
    {
        /// <summary>Makes the link optional: the query keeps the entities that it finds nothing for.</summary>
        public static void awr(ReserveLinkNamespace.ReserveLink link, bool optional) => link.IsOptional = optional;
    }
}
