// Column keys of MedicalActSum that its static constructor fills (the class uses them; no file declared them).
namespace MedicalActSums
{
    public partial class MedicalActSum
    {
        public static readonly Columns.ColumnKey MedicalActSumIdColumn;
        public static readonly Columns.ColumnKey ItemsCountColumn;
        public static readonly Columns.ColumnKey ActSumColumn;
        public static readonly Columns.ColumnKey MedicalActColumn;
    }
}
