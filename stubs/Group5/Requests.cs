// Stand-in for the vendor framework's attribute requests: the request that reads the attributes
// an act (list of acts and their items) shows.
namespace Requests
{
    public partial class ActRequest : AttributeRequest
    {
    }
}
