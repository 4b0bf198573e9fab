// Stand-in for the vendor's filter helper of dictionary lists: a new condition group, conditions added
// to it, an attribute compared with a parameter, and the filter by the insurer of the signed-in user.
using __n311cf7ddb24ca552cab15fc6;

namespace VCLib.Expressions
{
    /// <summary>A typed parameter of a filter: the entity type (data name) and the value.</summary>
    public partial class ADParameter
    {
        public string DataName { get; }
        public object Value { get; }
        public object Default { get; }

        public ADParameter(string dataName, object value, object defaultValue)
        {
            DataName = dataName;
            Value = value;
            Default = defaultValue;
        }
    }

    public static partial class HelperManager
    {
        public static GEst.Expression.DataSession CreateNew() => new GEst.Expression.DataSession();

        public static void And(GEst.Expression.DataSession group, GEst.Expression.Lexem condition) => group.Add(condition);

        /// <summary>The condition that the attribute holds the parameter's value (negated: does not).</summary>
        public static AttributeKey Eq(Columns.ColumnKey attribute, ADParameter parameter, bool negated = false)
            => __nb75dea943e97984e81c281da.Criteria.Compare(new AttributeKey(attribute.Name), parameter.Value, negated);

        /// <summary>The condition that a row belongs to the insurer of the signed-in user.</summary>
        public static AttributeKey FilterByCurrentInsurer()
            => __nb75dea943e97984e81c281da.Criteria.Compare(new AttributeKey("InsuranceCompany"), VCLib.Client.ClientContext.GetCurrentInsuranceCompany()?.Key, false);
    }
}

namespace VCLib.Common.Entity
{
    public static partial class DataHelper
    {
        /// <summary>Whether the client runs without an insurer of its own (an LPU's or a demo program): its lists show every insurer's rows.</summary>
        public static bool LpuMeOrDemo => VCLib.Client.ClientContext.GetCurrentInsuranceCompany() == null;
    }
}
