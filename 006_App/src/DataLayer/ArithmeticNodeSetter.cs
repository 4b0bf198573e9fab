// DataLayer proxy ArithmeticNodeSetter
namespace DataLayer
{
    public static partial class ArithmeticNodeSetter
    {
        public static void SetLeft(GEst.Expression.ArithmeticNode node, __n311cf7ddb24ca552cab15fc6.AttributeKey left) => node.Left = left;

        public static void SetRight(GEst.Expression.ArithmeticNode node, __n311cf7ddb24ca552cab15fc6.AttributeKey right) => node.Right = right;
    }
}
