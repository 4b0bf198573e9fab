using GEst.UI;
using System.Linq;

// DataLayer proxy AnchorPoint
namespace DataLayer
{
    public static partial class AnchorPoint
    {
        /// <summary>Shows the link box's value again: the entity of its attribute (Tag) in the entity it is bound to.</summary>
        public static void gqq(DbcLinkBox2 box) => box.BoundValue = bhz.Value(box);
    }
}

// DataLayer proxy AnchorPoint
namespace DataLayer
{
    public static partial class AnchorPoint
    {
        /// <summary>Drops what the box chose before: it shows its attribute's value again.</summary>
        public static void ResetLookup(GEst.UI.DbcLinkBox2 box) => gqq(box);
    }
}
