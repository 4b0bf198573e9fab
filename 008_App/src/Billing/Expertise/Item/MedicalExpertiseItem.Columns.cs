// Column keys of MedicalExpertiseItem that its static constructor fills (the class uses them; no file declared them).
namespace Billing.Expertise.Item
{
    public partial class MedicalExpertiseItem
    {
        public static readonly Columns.ColumnKey MedicalExpertiseItemIDColumn;
        public static readonly Columns.ColumnKey MedicalExpertiseSchetColumn;
        public static readonly Columns.ColumnKey SchetSluchColumn;
        public static readonly Columns.ColumnKey MedicalExpertiseErrorsColumn;
        public static readonly Columns.ColumnKey IsTakingColumn;
    }
}
