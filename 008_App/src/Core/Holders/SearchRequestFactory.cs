/*
 * Creates a new SearchRequestImpl on each call and exposes it only as a SearchRequest.
 */
namespace Core.Holders
{
    public static partial class SearchRequestFactory
    {
        public static global::Searches.SearchRequest Create() => new global::SearchRequests.SearchRequestImpl();
    }
}
