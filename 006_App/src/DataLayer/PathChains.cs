// DataLayer proxy PathChains
using System.Linq;

namespace DataLayer
{
    public static partial class PathChains
    {
        /// <summary>The path through the attributes one after the other.</summary>
        public static GEst.Expression.Path Combine(__n311cf7ddb24ca552cab15fc6.AttributeKey[] attributes) => new GEst.Expression.Path(attributes.SelectMany(a => a.Names).ToArray());
    }
}
