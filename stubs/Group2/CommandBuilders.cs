// Stand-in for the vendor framework's list commands (also named Commands): the request of the
// command that adds an entity to a list.
namespace CommandBuilders
{
    public partial class AddCommand : Requests.AttributeRequest
    {
    }
}
