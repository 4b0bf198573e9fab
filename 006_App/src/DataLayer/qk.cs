// DataLayer proxy qk

namespace DataLayer
{
    public static partial class qk
    {
        /// <summary>A constant of a condition.</summary>
        public static VCLib.Expressions.ConstantExpression gpm(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
