// DataLayer proxy ConditionValues (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class ConditionValues
    {
        /// <summary>The value (an entity, or a row the form reads) as the operand of a condition.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey FromValue(object value, object partition) => new GEst.Expression.ObjectValue(value is PolicyAccountForms.RecordView view ? view.Entity : value, partition);
    }
}
