// DataLayer proxy NullConstants
namespace DataLayer
{
    public static partial class NullConstants
    {
        /// <summary>
        /// Ignores the type argument, so every call yields a constant holding null.
        /// </summary>
        public static VCLib.Expressions.ConstantExpression Create(object type) => new VCLib.Expressions.ConstantExpression(null);
    }
}
