namespace Billing
{
    // The names under which the medical act's card reads a case of the act (model names in quotes).
    public partial class MedicalRequestItem
    {
        public static readonly Columns.ColumnKey AmountAttribute = new Columns.ColumnKey("MEEcost");
        public static readonly Columns.ColumnKey ChildAmountAttribute = new Columns.ColumnKey("EKMPcost");
    }
}
