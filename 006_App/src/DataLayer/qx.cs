// DataLayer proxy qx

namespace DataLayer
{
    public static partial class qx
    {
        /// <summary>A new condition that a row is among the values of a path over the rows of an entity.</summary>
        public static VCLib.Expressions.LexemBuilder gqs() => new VCLib.Expressions.LexemBuilder();
    }
}
