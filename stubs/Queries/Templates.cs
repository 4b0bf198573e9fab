// Stand-in for the vendor framework's view templates: the request of the recycler view (the list
// of deleted rows).
namespace Templates
{
    public partial class RecyclerViewTemplate : Requests.AttributeRequest
    {
    }
}
