// DataLayer proxy ArithmeticNodes
namespace DataLayer
{
    public static partial class ArithmeticNodes
    {
        public static GEst.Expression.ArithmeticNode Create() => new GEst.Expression.ArithmeticNode();
    }
}
