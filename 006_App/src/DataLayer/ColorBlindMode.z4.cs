// DataLayer proxy ColorBlindMode (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        public static void AddPath(Attributes.AttributeSet attributes, GEst.Expression.Path path) => gow(attributes, path);
    }
}
