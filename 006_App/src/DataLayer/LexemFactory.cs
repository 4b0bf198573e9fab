// DataLayer proxy LexemFactory
namespace DataLayer
{
    public static partial class LexemFactory
    {
        public static VCLib.Expressions.LexemBuilder Create() => new VCLib.Expressions.LexemBuilder();
    }
}
