/*
 * Returns the invoice's AccountNumber text value; a null invoice throws.
 */
namespace Core.Holders
{
    public static partial class InvoiceNumberAccessor
    {
        public static global::Quantities.TextValue Get(global::Billing2.Invoice invoice) => invoice.AccountNumber;
    }
}
