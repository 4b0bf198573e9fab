// Stand-in for the vendor framework's display requests: the request that reads what a list shows.
namespace Displays
{
    public partial class DisplayRequest : Requests.AttributeRequest
    {
    }
}
