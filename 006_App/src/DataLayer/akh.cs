// DataLayer proxy akh

namespace DataLayer
{
    public static partial class akh
    {
        /// <summary>An attribute set of the attribute.</summary>
        public static Attributes.AttributeSet ilf(string attribute)
        {
            Attributes.AttributeSet set = new Attributes.AttributeSet();
            set.Add(attribute);
            return set;
        }
    }
}
