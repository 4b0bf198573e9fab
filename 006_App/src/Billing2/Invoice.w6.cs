namespace Billing2
{
    // The owner of a schet as the act's card reads it: the LPU that the schet is of.
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey OwnerColumn = new Columns.ColumnKey("Lpu");
    }
}
