// DataLayer proxy aim

namespace DataLayer
{
    public static partial class aim
    {
        /// <summary>The rows of the data name (those the criteria accept, any where none) as a value of a condition.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey igx(string dataName, __nb75dea943e97984e81c281da.Criteria criteria, object attributes) => GEst.Expression.Expr.Subquery(dataName, criteria, attributes);
    }
}
