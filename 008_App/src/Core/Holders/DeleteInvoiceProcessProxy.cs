/*
 * Delegates to DeleteInvoiceOps and returns the Process it builds for the given invoice.
 */
namespace Core.Holders
{
    public static partial class DeleteInvoiceProcessProxy
    {
        public static global::VCLib.Common.Process Create(global::Billing2.Invoice invoice) => global::InvoiceProcessing.DeleteInvoiceOps.CreateDeleteInvoiceProcess(invoice);
    }
}
