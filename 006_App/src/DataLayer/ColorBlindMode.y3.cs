// DataLayer proxy ColorBlindMode (y3)

namespace DataLayer
{
    public static partial class ColorBlindMode
    {
        /// <summary>Adds the path to the attributes read.</summary>
        public static void AddPath(Attributes.AttributeSet attributes, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => attributes.Add(path);
    }
}
