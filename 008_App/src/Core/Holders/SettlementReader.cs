/*
 * Returns the city that a street entity holds in its City property, whose fields SettlementFields
 * then reads.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SettlementReader
    {
        public static global::RenvifenCity.City GetSettlement(global::Addressing.Streets.StreetEntity entity) => entity.City;
    }
}
