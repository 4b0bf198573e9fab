// DataLayer proxy ColorBlindMode (z3)
namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        public static void Add(Attributes.AttributeSet attributes, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => attributes.Add(path);

        public static void Add(GEst.UI.ExpressionCollection attributes, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => attributes.Add(new GEst.UI.FieldRef(path.Text));
    }
}
