// Attribute key of StreetEntity under the name the IDES policy service uses.
namespace Addressing.Streets
{
    public partial class StreetEntity
    {
        public static readonly AttributeKey NameKey = new AttributeKey("Name");
    }
}
