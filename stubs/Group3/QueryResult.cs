// Stand-in for the vendor framework's queries: a query that names one entity stands for it, so
// an array of queries over single entities reads back as those entities.
using System.Linq;
using VCLib.Entities;

namespace Collections2
{
    public partial class QueryResult
    {
        /// <summary>The first entity that the query selects, or null.</summary>
        public static explicit operator EntityData(QueryResult query)
        {
            return query == null ? null : query.Entities().FirstOrDefault();
        }
    }
}
