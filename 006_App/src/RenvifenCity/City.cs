// The region of a city under the name that the address block of 006_App filters cities by.
namespace RenvifenCity
{
    public partial class City
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey RegionPath => new __n311cf7ddb24ca552cab15fc6.AttributeKey("Region");
    }
}
