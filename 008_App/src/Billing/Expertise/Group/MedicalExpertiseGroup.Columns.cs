namespace Billing.Expertise.Group
{
    // The column keys that the class resolves in its static constructor.
    public partial class MedicalExpertiseGroup
    {
        public static readonly Columns.ColumnKey ExpertiseErrorColumn;
        public static readonly Columns.ColumnKey ItemsCountColumn;
        public static readonly Columns.ColumnKey MedicalExpertiseGroupIDColumn;
        public static readonly Columns.ColumnKey MedicalExpertiseReestrColumn;
        public static readonly Columns.ColumnKey PeoplesCountColumn;
        public static readonly Columns.ColumnKey TakingItemsCountColumn;
    }
}
