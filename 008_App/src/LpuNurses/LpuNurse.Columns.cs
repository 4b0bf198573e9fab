// Column keys of LpuNurse that its static constructor fills (the class uses them; no file declared them).
namespace LpuNurses
{
    public partial class LpuNurse
    {
        public static readonly Columns.ColumnKey lpuNurseIdName;
        public static readonly Columns.ColumnKey codeName;
        public static readonly Columns.ColumnKey firstNameName;
        public static readonly Columns.ColumnKey lastNameName;
        public static readonly Columns.ColumnKey patronymicName;
        public static readonly Columns.ColumnKey dateBeginName;
        public static readonly Columns.ColumnKey dateEndName;
        public static readonly Columns.ColumnKey lpuName;
    }
}
