// Stand-in for the vendor framework's searches: a search of an entity's rows by a condition.
namespace Searches
{
    public partial class SearchRequest
    {
        public Conditions.Condition Condition { get; set; }
    }
}
