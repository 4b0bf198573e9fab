// Stand-in for the vendor framework's comparison kinds of a condition.
namespace Comparisons
{
    public enum CompareMode
    {
        Equal,
        NotEqual,
        In,
        NotIn,
        LessOrEqual,
        GreaterOrEqual,
    }
}
