/*
 * Builds a VCLib CompareCriteria over two expressions, translating the comparison kind through
 * Comparisons.ToCompareKind, and returns it as an AttributeKey.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class cg
    {
        public static AttributeKey acg(AttributeKey attribute, AttributeKey value, c1b9ccbc411346648fd657ddd36b097b.__n5f54e57b2e52d4f99dfa1109 kind) =>
            new VCLib.Expressions.CompareCriteria(attribute, value, c1b9ccbc411346648fd657ddd36b097b.Comparisons.ToCompareKind(kind));
    }
}
