// Column keys of LpuServiceLinkReserve that its static constructor fills (the class uses them; no file declared them).
namespace Warranty.LpuServiceLink
{
    public partial class LpuServiceLinkReserve
    {
        public static readonly Columns.ColumnKey LpuServiceLinkReserveIdKey;
        public static readonly Columns.ColumnKey ServiceCountKey;
        public static readonly Columns.ColumnKey ActualPriceKey;
        public static readonly Columns.ColumnKey LpuServiceKey;
        public static readonly Columns.ColumnKey DirectionKey;
    }
}
