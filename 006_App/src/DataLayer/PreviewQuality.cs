// DataLayer proxy PreviewQuality (w5)

namespace DataLayer
{
    public static partial class PreviewQuality
    {
        /// <summary>Whether each value of the condition counts once.</summary>
        public static void gqy(VCLib.Expressions.LexemBuilder condition, bool distinct) => condition.Distinct = distinct;
    }
}
