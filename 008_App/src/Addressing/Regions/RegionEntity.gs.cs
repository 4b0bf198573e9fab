// Attribute key of RegionEntity under the name the IDES policy service uses.
namespace Addressing.Regions
{
    public partial class RegionEntity
    {
        public static readonly AttributeKey NameKey = new AttributeKey("Name");
    }
}
