// Column keys of MedicalRequestSubitem that its static constructor fills (the class uses them; no file declared them).
namespace Billing.Request.Subitem
{
    public partial class MedicalRequestSubitem
    {
        public static readonly Columns.ColumnKey MedicalRequestSubitemIDColumn;
        public static readonly Columns.ColumnKey MEEcostColumn;
        public static readonly Columns.ColumnKey EKMPcostColumn;
        public static readonly Columns.ColumnKey MedicalRequestItemColumn;
        public static readonly Columns.ColumnKey SchetSluchSumColumn;
    }
}
