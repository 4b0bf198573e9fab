using GEst.UI;

// DataLayer proxy LegendMarker
namespace DataLayer
{
    public static partial class LegendMarker
    {
        /// <summary>Shows the box's attribute value again.</summary>
        public static void Refresh(DbcTextBox box) => box.RefreshValue();
    }
}

// DataLayer proxy LegendMarker
namespace DataLayer
{
    public static partial class LegendMarker
    {
        public static void kmy(GEst.UI.DbcTextBox box) => box.RefreshValue();
    }
}
