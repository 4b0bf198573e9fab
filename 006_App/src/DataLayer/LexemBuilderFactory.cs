// DataLayer proxy LexemBuilderFactory
using System.Linq;

namespace DataLayer
{
    public static partial class LexemBuilderFactory
    {
        public static VCLib.Expressions.LexemBuilder Create() => new VCLib.Expressions.LexemBuilder();
    }
}
