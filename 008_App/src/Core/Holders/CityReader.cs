/*
 * Gets an address entity's city by delegating to the entity's own GetCity method.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CityReader
    {
        public static global::RenvifenCity.City GetCity(global::AddressModel.AddressEntity entity) => entity.GetCity();
    }
}
