/*
 * Returns the first entity the query yields, or null when it yields none.
 */
using System.Linq;

namespace Core.Holders
{
    public static partial class RegionLoader
    {
        public static global::VCLib.Entities.EntityData Load(global::Collections2.QueryResult query) => query.Entities().FirstOrDefault();
    }
}
