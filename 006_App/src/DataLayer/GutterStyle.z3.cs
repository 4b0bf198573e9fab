// DataLayer proxy GutterStyle (z3)
namespace DataLayer
{
    public static partial class GutterStyle
    {
        public static void SetOperator(GEst.Expression.ArithmeticNode node, string op) => node.Operator = op;
    }
}
