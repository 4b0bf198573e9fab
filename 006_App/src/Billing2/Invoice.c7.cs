namespace Billing2
{
    /// <summary>The column key of the schet's LPU under the name that the schet register module filters by.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey IdLPU = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
    }
}
