/*
 * Returns the street linked to an address entity by calling the address's own GetStreet method.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StreetReader
    {
        public static global::Addressing.Streets.StreetEntity GetStreet(global::AddressModel.AddressEntity entity) => entity.GetStreet();
    }
}
