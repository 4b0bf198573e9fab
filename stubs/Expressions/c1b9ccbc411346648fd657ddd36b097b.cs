// Stand-in for the vendor framework's comparison kinds under an obfuscated namespace (the reserve
// handler of Reservations).

namespace c1b9ccbc411346648fd657ddd36b097b
{
    public enum __n5f54e57b2e52d4f99dfa1109
    {
        IsEqual,
        IsNotEqual,
        IsLess,
        IsLessOrEqual,
        IsGreater,
        IsGreaterOrEqual,
    }

    public static partial class Comparisons
    {
        public static VCLib.Expressions.CompareKind ToCompareKind(__n5f54e57b2e52d4f99dfa1109 kind)
        {
            switch (kind)
            {
                case __n5f54e57b2e52d4f99dfa1109.IsNotEqual: return VCLib.Expressions.CompareKind.NotEqual;
                case __n5f54e57b2e52d4f99dfa1109.IsLess: return VCLib.Expressions.CompareKind.Less;
                case __n5f54e57b2e52d4f99dfa1109.IsLessOrEqual: return VCLib.Expressions.CompareKind.LessOrEqual;
                case __n5f54e57b2e52d4f99dfa1109.IsGreater: return VCLib.Expressions.CompareKind.Greater;
                case __n5f54e57b2e52d4f99dfa1109.IsGreaterOrEqual: return VCLib.Expressions.CompareKind.GreaterOrEqual;
                default: return VCLib.Expressions.CompareKind.Equal;
            }
        }
    }
}
