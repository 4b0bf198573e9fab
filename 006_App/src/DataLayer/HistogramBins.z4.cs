// DataLayer proxy HistogramBins (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class HistogramBins
    {
        public static void Refresh(GEst.UI.DbcNumBox box) => jyy(box);
    }
}
