// DataLayer proxy LexemPaths
using System.Linq;

namespace DataLayer
{
    public static partial class LexemPaths
    {
        /// <summary>
        /// Stores the path on the builder as a key made by Paths.ToKey.
        /// </summary>
        public static void SetPath(VCLib.Expressions.LexemBuilder builder, GEst.Expression.Path path) => builder.Path = Paths.ToKey(path);
    }
}
