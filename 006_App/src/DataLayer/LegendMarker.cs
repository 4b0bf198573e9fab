// DataLayer proxy LegendMarker (w2)
using GEst.UI;

namespace DataLayer
{
    public static partial class LegendMarker
    {
        /// <summary>Shows the box's attribute value again.</summary>
        public static void Refresh(DbcTextBox box) => box.RefreshValue();
    }
}
