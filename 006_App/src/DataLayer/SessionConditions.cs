// DataLayer proxy SessionConditions
namespace DataLayer
{
    public static partial class SessionConditions
    {
        public static void Add(GEst.Expression.DataSession session, __n311cf7ddb24ca552cab15fc6.AttributeKey condition) => session.Add(condition);

        /// <summary>Adds a parsed condition (its expression text).</summary>
        public static void Add(GEst.Expression.DataSession session, VCLib.Entities.AttributeDescriptor condition) => session.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(condition.Name));
    }
}
