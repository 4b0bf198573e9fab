using System.Linq;

// DataLayer proxy PreviewQuality
namespace DataLayer
{
    public static partial class PreviewQuality
    {
        /// <summary>Whether the rows are those NOT among the condition's values.</summary>
        public static void gqy(VCLib.Expressions.LexemBuilder condition, bool negate) => condition.Negate = negate;
    }
}

// DataLayer proxy PreviewQuality
namespace DataLayer
{
    public static partial class PreviewQuality
    {
        public static void SetFlag(VCLib.Expressions.LexemBuilder builder, bool distinct) => gqy(builder, distinct);
    }
}
