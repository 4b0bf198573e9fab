// DataLayer proxy GridCell

namespace DataLayer
{
    public static partial class GridCell
    {
        /// <summary>How many values the set holds.</summary>
        public static int hgq(Attributes.AttributeSet values) => values.Count;
    }
}
