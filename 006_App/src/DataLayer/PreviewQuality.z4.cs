// DataLayer proxy PreviewQuality (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class PreviewQuality
    {
        public static void SetFlag(VCLib.Expressions.LexemBuilder builder, bool distinct) => gqy(builder, distinct);
    }
}
