// DataLayer proxy qz

namespace DataLayer
{
    public static partial class qz
    {
        /// <summary>The path read on each row to give the condition's values.</summary>
        public static void gqw(VCLib.Expressions.LexemBuilder condition, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => condition.Path = path;
    }
}
