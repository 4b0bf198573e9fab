// Column keys of MedicalRequestSchet that its static constructor fills (the class uses them; no file declared them).
namespace Claims
{
    public partial class MedicalRequestSchet
    {
        public static readonly Columns.ColumnKey MedicalRequestSchetIdKey;
        public static readonly Columns.ColumnKey MedicalRequestKey;
        public static readonly Columns.ColumnKey MedicalExpertiseSchetKey;
    }
}
