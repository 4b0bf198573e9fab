// DataLayer proxy ConditionGroups (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class ConditionGroups
    {
        /// <summary>A group whose conditions must all hold.</summary>
        public static GEst.Expression.DataSession CreateAll() => new GEst.Expression.DataSession();
    }
}
