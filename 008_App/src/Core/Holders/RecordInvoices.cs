/*
 * Gives null for a null record; otherwise gives the Invoice entity behind the record's "Schet"
 * reference value.
 */
namespace Core.Holders
{
    public static partial class RecordInvoices
    {
        public static Billing2.Invoice GetInvoice(global::VCLib.Entities.EntityData record) => record == null ? null : (Billing2.Invoice)((global::VCLib.Entities.ReferenceValue)record.Record.GetValue("Schet")).Entity;
    }
}
