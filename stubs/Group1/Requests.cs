// Stand-in for the vendor framework's attribute requests: the request of a list's rows and the
// request of a report's rows.
namespace Requests
{
    public partial class ListRequest : AttributeRequest
    {
    }

    public partial class ReportRequest : AttributeRequest
    {
    }
}
