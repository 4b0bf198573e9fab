// DataLayer proxy ExistsConditionFactory
using System.Linq;

namespace DataLayer
{
    public static partial class ExistsConditionFactory
    {
        public static GEst.DataModel.ExistsCondition Create() => new GEst.DataModel.ExistsCondition(null, null, null);
    }
}
