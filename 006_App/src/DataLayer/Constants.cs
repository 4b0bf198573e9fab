// DataLayer proxy Constants (z3)
namespace DataLayer
{
    public static partial class Constants
    {
        public static VCLib.Expressions.ConstantExpression Create(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
