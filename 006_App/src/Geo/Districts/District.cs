// The city of a district under the name that the address block of 006_App filters districts by.
namespace Geo.Districts
{
    public partial class District
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey CityPath => new __n311cf7ddb24ca552cab15fc6.AttributeKey("City");
    }
}
