// DataLayer proxy ConditionGroupItems (z4)
namespace DataLayer
{
    public static partial class ConditionGroupItems
    {
        /// <summary>Adds the condition (or inner group) to the group.</summary>
        public static void Add(GEst.Expression.DataSession group, GEst.Expression.Lexem condition) => group.Add(condition);
    }
}
