/*
 * Returns the Invoice behind a billing record's "Schet" reference. Unlike RecordInvoices, a null
 * record throws here.
 */
namespace Core.Holders
{
    public static partial class SchetAccessor
    {
        public static global::Billing2.Invoice GetSchet(global::bg.BillingRecord record) => (global::Billing2.Invoice)((global::VCLib.Entities.ReferenceValue)record.Record.GetValue("Schet")).Entity;
    }
}
