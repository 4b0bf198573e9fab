// DataLayer proxy LegendMarker (y5)

namespace DataLayer
{
    public static partial class LegendMarker
    {
        public static void kmy(GEst.UI.DbcTextBox box) => box.RefreshValue();
    }
}
