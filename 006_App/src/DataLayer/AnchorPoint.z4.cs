// DataLayer proxy AnchorPoint (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class AnchorPoint
    {
        /// <summary>Drops what the box chose before: it shows its attribute's value again.</summary>
        public static void ResetLookup(GEst.UI.DbcLinkBox2 box) => gqq(box);
    }
}
