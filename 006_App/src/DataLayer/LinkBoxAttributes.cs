// DataLayer proxy LinkBoxAttributes
using System.Linq;

namespace DataLayer
{
    public static partial class LinkBoxAttributes
    {
        /// <summary>The columns the link box shows of its rows.</summary>
        public static Attributes.AttributeSet Get(GEst.UI.VCLibLinkBox box) => box.DisplayColumns ?? (box.DisplayColumns = new Attributes.AttributeSet());
    }
}
