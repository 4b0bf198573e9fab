/*
 * Builds a data query over a named entity with one link attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class df
    {
        public static __naebf51706cd1bceaacb53499.DataQuery atv(string entityName, ReserveLinkNamespace.ReserveLink link)
        {
            var query = new __naebf51706cd1bceaacb53499.DataQuery(entityName);
            // The link is added to the query's Links, and the query is returned without being
            // executed.
            query.Links.Add(link);
            return query;
        }
    }
}
