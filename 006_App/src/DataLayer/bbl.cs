// DataLayer proxy bbl
using GEst.UI;

namespace DataLayer
{
    public static partial class bbl
    {
        /// <summary>
        /// Assigns the given attribute set to the link box's DisplayColumns property.
        /// </summary>
        public static void dce3e799982f4d88aaa52cc2fc5152a2(VCLibLinkBox box, AttributeSet columns) => box.DisplayColumns = columns;
    }
}
