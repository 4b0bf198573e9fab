// DataLayer proxy PreviewQuality (w5)

namespace DataLayer
{
    public static partial class PreviewQuality
    {
        /// <summary>Whether the rows are those NOT among the condition's values.</summary>
        public static void gqy(VCLib.Expressions.LexemBuilder condition, bool negate) => condition.Negate = negate;
    }
}
