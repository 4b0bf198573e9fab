using System.Linq;

// DataLayer proxy ComparisonFactory
namespace DataLayer
{
    public static partial class ComparisonFactory
    {
    }
}

// DataLayer proxy ComparisonFactory
namespace DataLayer
{
    public static partial class ComparisonFactory
    {
        /// <summary>The condition that the path compares with the value as the kind says (text comparisons ignore case).</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(GEst.Expression.Path path, GEst.Expression.Lexem value, VCLib.Expressions.CompareKind kind, bool ignoreCase) => new GEst.Expression.Condition(Paths.ToKey(path), Paths.ToKey(value), kind);
    }
}
