/*
 * Returns a street entity's name, street type and Okato text values straight from its properties,
 * so callers get the value objects themselves rather than plain strings.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class StreetFields
    {
        public static global::Quantities.TextValue GetName(global::Addressing.Streets.StreetEntity entity) => entity.Name;

        public static global::Quantities.TextValue GetTypeName(global::Addressing.Streets.StreetEntity entity) => entity.StreetType;

        public static global::Quantities.TextValue GetOcato(global::Addressing.Streets.StreetEntity entity) => entity.Okato;
    }
}
