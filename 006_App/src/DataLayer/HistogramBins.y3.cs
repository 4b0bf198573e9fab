// DataLayer proxy HistogramBins (y3)

namespace DataLayer
{
    public static partial class HistogramBins
    {
        /// <summary>Shows the box's value again in its own format.</summary>
        public static void RefreshValue(GEst.UI.IBindableControl box) => box.BoundValue = box.BoundValue;
    }
}
