// DataLayer proxy LegendSpacing
using System.Linq;

namespace DataLayer
{
    public static partial class LegendSpacing
    {
        /// <summary>Shows the date box's attribute value again.</summary>
        public static void Refresh(GEst.UI.VCLibDateBox box) => HistogramBins.jyy(box);
    }
}
