// Column keys of LpuPrice that its static constructor fills (the class uses them; no file declared them).
namespace App.Pricing
{
    public partial class LpuPrice
    {
        public static readonly Columns.ColumnKey LpuPriceIdColumn;
        public static readonly Columns.ColumnKey DateBeginColumn;
        public static readonly Columns.ColumnKey NumberColumn;
        public static readonly Columns.ColumnKey LpuColumn;
        public static readonly Columns.ColumnKey LpuServicesColumn;
        public static readonly Columns.ColumnKey LpuContractorServicesColumn;
    }
}
