// DataLayer proxy GridCell (w4)

namespace DataLayer
{
    public static partial class GridCell
    {
        /// <summary>How many values the set holds.</summary>
        public static int hgq(Attributes.AttributeSet values) => values.Count;
    }
}
