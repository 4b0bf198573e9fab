namespace Core.Holders
{
    public static partial class InvoiceStatus
    {
        /// <summary>The status of the invoice; empty when there is no invoice.</summary>
        public static object GetStatus(global::Billing2.Invoice invoice) => invoice == null ? null : invoice.Record.GetValue("Status").Value;
    }
}
