using System.Linq;

// DataLayer proxy Comparisons
namespace DataLayer
{
    public static partial class Comparisons
    {
    }
}

// DataLayer proxy Comparisons
namespace DataLayer
{
    public static partial class Comparisons
    {
        /// <summary>The condition that the two operands (paths, keys or values) are equal.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Equal(GEst.Expression.Lexem left, GEst.Expression.Lexem right) => new GEst.Expression.Condition(Paths.ToKey(left), Paths.ToKey(right));
    }
}
