// DataLayer proxy bhs
using GEst.UI;

namespace DataLayer
{
    public static partial class bhs
    {
        /// <summary>The attribute (Tag) that the link box shows of the entity it is bound to.</summary>
        public static Attributes.AttributeSet kol(DbcLinkBox2 box, VCLib.Client.AttributeContext context) => bhz.Attributes(box);
    }
}
