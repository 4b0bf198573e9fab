// Attribute key of City under the name the IDES policy service uses.
namespace RenvifenCity
{
    public partial class City
    {
        /// <summary>The district (rajon) of a region the settlement is in.</summary>
        public static readonly AttributeKey DistrictKey = new AttributeKey("Rajon");
    }
}
