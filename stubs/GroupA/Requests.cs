// Stand-in for the vendor framework's attribute requests: the request that reads what a view of an entity shows.
namespace Requests
{
    public partial class ViewRequest : AttributeRequest
    {
    }
}
