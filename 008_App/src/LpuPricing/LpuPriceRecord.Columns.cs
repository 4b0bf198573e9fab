// Column keys of LpuPriceRecord that its static constructor fills (the class uses them; no file declared them).
namespace LpuPricing
{
    public partial class LpuPriceRecord
    {
        public static readonly Columns.ColumnKey LpuPriceRecordIdKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey PriceKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey MedicalServiceKey;
        public static readonly Columns.ColumnKey LpuPriceKey;
    }
}
