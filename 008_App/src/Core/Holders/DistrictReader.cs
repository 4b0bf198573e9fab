/*
 * Returns whatever Rajon the city's GetRajon method yields, without adding any checks of its own.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DistrictReader
    {
        public static global::Geo.Rajons.Rajon GetDistrict(global::RenvifenCity.City entity) => entity.GetRajon();
    }
}
