using System.Linq;

namespace Core.Holders
{
    public static partial class ResultListItem
    {
        /// <summary>The query for the row of the index (its QueryResult.ObjectColumn value).</summary>
        public static object Get(global::ValidationResults.ResultList results, int index) => results[index].OfType<global::Collections2.QueryResult>().First();
    }
}
