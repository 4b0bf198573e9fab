// DataLayer proxy aim

namespace DataLayer
{
    public static partial class aim
    {
        /// <summary>The empty reference to a row of the data name (no row) as a value of a condition: a path equal to it is empty.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey igx(string dataName, object key, object partition) => GEst.Expression.Expr.Null(dataName);
    }
}
