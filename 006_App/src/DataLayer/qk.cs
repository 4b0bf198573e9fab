// DataLayer proxy qk (w5)

namespace DataLayer
{
    public static partial class qk
    {
        /// <summary>A constant of a condition.</summary>
        public static VCLib.Expressions.ConstantExpression gpm(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
