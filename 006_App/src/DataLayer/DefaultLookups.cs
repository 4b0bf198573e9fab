// DataLayer proxy DefaultLookups
using System.Linq;

namespace DataLayer
{
    public static partial class DefaultLookups
    {
        /// <summary>The rows of the link box's entity shown as the box shows them by default.</summary>
        public static GEst.Expression.Path Create() => null;
    }
}
