// Column keys of WarrantyProgram that its static constructor fills (the class uses them; no file declared them).
namespace WarrantyPrograms
{
    public partial class WarrantyProgram
    {
        public static readonly Columns.ColumnKey WarrantyProgramIdKey;
        public static readonly Columns.ColumnKey NameKey;
        public static readonly Columns.ColumnKey CodeKey;
        public static readonly Columns.ColumnKey TariffPercentKey;
        public static readonly Columns.ColumnKey WorkingPercentKey;
        public static readonly Columns.ColumnKey HiddenPercentKey;
        public static readonly Columns.ColumnKey WarrantyProgramServicesKey;
    }
}
