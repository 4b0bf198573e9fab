/*
 * Returns the Name text value of a Rajon entity; a null entity throws.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DistrictFields
    {
        public static global::Quantities.TextValue GetName(global::Geo.Rajons.Rajon entity) => entity.Name;
    }
}
