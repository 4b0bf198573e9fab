// DataLayer proxy Paths
using System.Linq;

namespace DataLayer
{
    public static partial class Paths
    {

        /// <summary>The attribute key of a path (or the key itself).</summary>
        internal static __n311cf7ddb24ca552cab15fc6.AttributeKey ToKey(GEst.Expression.Lexem lexem) => lexem is GEst.Expression.Path path ? new __n311cf7ddb24ca552cab15fc6.AttributeKey(path.Names.Select(name => new __n311cf7ddb24ca552cab15fc6.AttributeKey(name)).ToArray()) : lexem as __n311cf7ddb24ca552cab15fc6.AttributeKey;
    }
}
