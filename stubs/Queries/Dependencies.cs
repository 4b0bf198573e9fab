// Stand-in for the vendor framework's dependency checks: the request that reads what an entity's
// dependants need.
namespace Dependencies
{
    public partial class DependencyContext : Requests.AttributeRequest
    {
    }
}
