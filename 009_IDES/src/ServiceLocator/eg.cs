using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class eg
    {
        /// <summary>The link from the entities of the data name through their attribute.</summary>
        public static ReserveLinkNamespace.ReserveLink awp(string entityName, __n311cf7ddb24ca552cab15fc6.AttributeKey attribute, __n311cf7ddb24ca552cab15fc6.AttributeKey condition) => new ReserveLinkNamespace.ReserveLink(entityName, attribute, condition);
    }
}
