// DataLayer proxy LexemSetup
namespace DataLayer
{
    public static partial class LexemSetup
    {
        /// <summary>The attribute the lexem selects of its rows.</summary>
        public static void SetSelect(VCLib.Expressions.LexemBuilder lexem, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => lexem.LinkProperty = path;
    }
}
