// DataLayer proxy Constants
namespace DataLayer
{
    public static partial class Constants
    {
        public static VCLib.Expressions.ConstantExpression Create(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
