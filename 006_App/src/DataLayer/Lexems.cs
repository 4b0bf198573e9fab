// DataLayer proxy Lexems
using System.Linq;

namespace DataLayer
{
    public static partial class Lexems
    {
        /// <summary>The lexem of the code as the value of a condition.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Find(string code, object type, object partition) => new GEst.Expression.LexemValue(code, type);
    }
}
