// Column keys of LpuDoctor that its static constructor fills (the class uses them; no file declared them).
namespace App.LpuDoctors
{
    public partial class LpuDoctor
    {
        public static readonly Columns.ColumnKey LpuDoctorIdColumn;
        public static readonly Columns.ColumnKey CodeColumn;
        public static readonly Columns.ColumnKey FirstNameColumn;
        public static readonly Columns.ColumnKey LastNameColumn;
        public static readonly Columns.ColumnKey PatronymicColumn;
        public static readonly Columns.ColumnKey DateBeginColumn;
        public static readonly Columns.ColumnKey DateEndColumn;
        public static readonly Columns.ColumnKey LpuColumn;
    }
}
