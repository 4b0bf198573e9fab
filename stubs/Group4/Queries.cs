// Stand-in for the vendor framework's query parameters: the condition that selects the rows.
namespace Queries
{
    public partial class QueryParams
    {
        public Conditions.Condition Filter { get; set; }
    }
}
