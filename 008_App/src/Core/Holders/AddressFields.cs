/*
 * Passes each part of an address through from the AddressEntity's matching Get…Property method,
 * one static getter per part, all returning TextValue. Nothing is combined, trimmed or formatted
 * here, so building a full address text is the caller's job.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class AddressFields
    {
        public static global::Quantities.TextValue GetCityText(global::AddressModel.AddressEntity entity) => entity.GetCityTextProperty();

        public static global::Quantities.TextValue GetStreetText(global::AddressModel.AddressEntity entity) => entity.GetStreetTextProperty();

        public static global::Quantities.TextValue GetHouse(global::AddressModel.AddressEntity entity) => entity.GetHouseProperty();

        /// <summary>
        /// GetHouseLet and GetFlatLet read properties apart from those of GetHouse and GetFlat, so
        /// a caller wanting both must call both.
        /// </summary>
        public static global::Quantities.TextValue GetHouseLet(global::AddressModel.AddressEntity entity) => entity.GetHouseLetProperty();

        public static global::Quantities.TextValue GetBlock(global::AddressModel.AddressEntity entity) => entity.GetBlockProperty();

        public static global::Quantities.TextValue GetFlat(global::AddressModel.AddressEntity entity) => entity.GetFlatProperty();

        public static global::Quantities.TextValue GetFlatLet(global::AddressModel.AddressEntity entity) => entity.GetFlatLetProperty();
    }
}
