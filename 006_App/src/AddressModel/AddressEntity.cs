// The parts of an address (region, city, district, street, house) under the names that the address
// block of 006_App (App/Services/Links/ServiceLinkForm) reads: the address is its own "building",
// the row that holds those parts.
using __n311cf7ddb24ca552cab15fc6;

namespace AddressModel
{
    public partial class AddressEntity
    {
        /// <summary>The path from the address to the row holding its parts: the address itself (an empty path).</summary>
        public static AttributeKey BuildingPath => new AttributeKey(new AttributeKey[0]);

        public static AttributeKey RegionPath => new AttributeKey(new AttributeKey("City"), new AttributeKey("Region"));

        public static AttributeKey CityPath => new AttributeKey("City");

        public static AttributeKey DistrictPath => new AttributeKey(new AttributeKey("Street"), new AttributeKey("District"));

        public static AttributeKey StreetPath => new AttributeKey("Street");

        public static AttributeKey HouseNumberPath => new AttributeKey("House");

        /// <summary>The row that holds the address's parts: the address itself.</summary>
        public AddressEntity Building => this;

        /// <summary>The region of the address's city (null without a city).</summary>
        public Addressing.Regions.RegionEntity Region => City?.Region;

        public RenvifenCity.City City => GetCity();

        /// <summary>The district of the address's street (null without a street).</summary>
        public Geo.Districts.District District => GetStreet()?.District;
    }
}
