// DataLayer proxy ConditionList

namespace DataLayer
{
    public static partial class ConditionList
    {
        public static void Add(GEst.Expression.DataSession group, GEst.Expression.Lexem condition) => group.Add(condition);
    }
}
