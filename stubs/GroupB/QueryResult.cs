// Stand-in for the vendor framework's queries: the result of a command that leaves a list its own
// query.
namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>
        /// The result that leaves the list the query it was opened with: what a command builder's
        /// result is before a command sets one (QueryResult.None gives nothing instead).
        /// </summary>
        public static readonly QueryResult Default = null;
    }
}
