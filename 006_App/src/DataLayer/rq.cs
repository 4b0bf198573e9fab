// DataLayer proxy rq

namespace DataLayer
{
    public static partial class rq
    {
        /// <summary>A value (an entity, a user) as a constant of a condition.</summary>
        public static VCLib.Expressions.ConstantExpression gsv(object value, object type) => new VCLib.Expressions.ConstantExpression(value);
    }
}
