// Column keys of PeriodData that its static constructor fills (the class uses them; no file declared them).
namespace RenvifenPeriodData
{
    public partial class PeriodData
    {
        public static readonly Columns.ColumnKey PeriodDataIdKey;
        public static readonly Columns.ColumnKey BeginDateKey;
        public static readonly Columns.ColumnKey EndDateKey;
        public static readonly Columns.ColumnKey CountDataKey;
        public static readonly Columns.ColumnKey PeriodDataCategoryKey;
        public static readonly Columns.ColumnKey PeriodDataTypeKey;
        public static readonly Columns.ColumnKey PoliticalDistrictKey;
    }
}
