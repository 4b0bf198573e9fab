/*
 * Builds import processes from a byte buffer and an invoice Guid: one through InvoiceImportOps and
 * one through InvoiceRecordOps, with no state shared between them.
 */
namespace Core.Holders
{
    public static partial class InvoiceImportProxy
    {
        public static global::VCLib.Common.Process CreateDbfImport(byte[] buffer, System.Guid invoiceId) => global::InvoiceImport.InvoiceImportOps.CreateImportInvoicesProcess(buffer, invoiceId);

        public static global::VCLib.Common.Process CreateProfilakDbfImport(byte[] buffer, System.Guid invoiceId) => global::InvoiceRecords.InvoiceRecordOps.CreateImportProfilakInvoicesProcess(buffer, invoiceId);
    }
}
