// DataLayer proxy AnchorPoint (y2)
using GEst.UI;

namespace DataLayer
{
    public static partial class AnchorPoint
    {
        /// <summary>Shows the link box's value again: the entity of its attribute (Tag) in the entity it is bound to.</summary>
        public static void gqq(DbcLinkBox2 box) => box.BoundValue = bhz.Value(box);
    }
}
