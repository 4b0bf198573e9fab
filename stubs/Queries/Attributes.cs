// Stand-in for the vendor framework's attribute requests of a list: the request for the attributes
// that order a list by its keys, and the one for the attributes a property view shows.
namespace Attributes
{
    public partial class OrderedKeyAttribute : Requests.AttributeRequest
    {
    }

    public partial class PropertyAttribute : Requests.AttributeRequest
    {
    }
}
