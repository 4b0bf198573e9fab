/*
 * Reads a city's name and its city type, both as TextValue, through the city's GetName and
 * GetCityType methods.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class SettlementFields
    {
        public static global::Quantities.TextValue GetName(global::RenvifenCity.City entity) => entity.GetName();

        public static global::Quantities.TextValue GetTypeName(global::RenvifenCity.City entity) => entity.GetCityType();
    }
}
