namespace Billing2
{
    // The schet's LPU and number under the names the case-by-policy form reads them by (helper r1).
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey LPU = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey NUMBER = new Columns.ColumnKey("NSCHET");
    }
}
