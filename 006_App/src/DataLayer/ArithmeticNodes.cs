// DataLayer proxy ArithmeticNodes (z3)
namespace DataLayer
{
    public static partial class ArithmeticNodes
    {
        public static GEst.Expression.ArithmeticNode Create() => new GEst.Expression.ArithmeticNode();
    }
}
