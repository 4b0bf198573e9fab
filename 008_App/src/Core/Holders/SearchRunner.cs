/*
 * Runs a search by turning it into a request for the search's entity name and condition, then
 * gathers the rows that request returns into a new result list.
 */
namespace Core.Holders
{
    public static partial class SearchRunner
    {
        /// <summary>The keys of the rows that the search selects, one row each.</summary>
        public static global::ValidationResults.ResultList Execute(global::Searches.SearchRequest search)
        {
            // The direct cast throws when the search is not a SearchRequestImpl.
            global::Requests.RequestObject request = new global::Requests.RequestObject { EntityName = ((global::SearchRequests.SearchRequestImpl)search).EntityName, Filter = search.Condition };
            global::ValidationResults.ResultList result = new global::ValidationResults.ResultList();
            result.AddRange(request.Execute());
            return result;
        }
    }
}
