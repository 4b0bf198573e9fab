// DataLayer proxy ConditionGroupFactory
using System.Linq;

namespace DataLayer
{
    public static partial class ConditionGroupFactory
    {
        public static GEst.Expression.DataSession Create(Filters.GroupOperator kind) => new GEst.Expression.DataSession(kind);
    }
}
