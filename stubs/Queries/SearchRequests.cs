// Stand-in for the vendor framework's search request implementation: the search with the entity
// it runs over.
namespace SearchRequests
{
    public partial class SearchRequestImpl : Searches.SearchRequest
    {
        public string EntityName { get; set; }
    }
}
