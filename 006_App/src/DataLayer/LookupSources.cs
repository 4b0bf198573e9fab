// DataLayer proxy LookupSources
using System.Linq;

namespace DataLayer
{
    public static partial class LookupSources
    {
        /// <summary>The rows of the link box's entity shown by the path.</summary>
        public static GEst.Expression.Path ForPath(GEst.Expression.Path path) => path;
    }
}
