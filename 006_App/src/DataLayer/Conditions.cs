// DataLayer proxy Conditions (k3)

namespace DataLayer
{
    public static partial class Conditions
    {
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Exists(string dataName, __n311cf7ddb24ca552cab15fc6.AttributeKey collection, GEst.Expression.Lexem condition) => new GEst.DataModel.ExistsCondition(dataName, collection, condition);
    }
}
