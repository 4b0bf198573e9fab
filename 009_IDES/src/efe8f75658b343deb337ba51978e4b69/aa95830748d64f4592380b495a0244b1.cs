/*
 * Wraps any value in a new VCLib ConstantExpression, one per call.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class aa95830748d64f4592380b495a0244b1
    {
        public static VCLib.Expressions.ConstantExpression aca(object value) => new VCLib.Expressions.ConstantExpression(value);
    }
}
