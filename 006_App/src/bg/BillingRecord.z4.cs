namespace bg
{
    /// <summary>The cases of the schet record under the name the LPU's case card (App/Invoices/InvoiceForm) uses.</summary>
    public partial class BillingRecord
    {
        public IDES.Entities.EntityItems Cases => Records;
    }
}
