/*
 * Returns an invoice's AccountNumber text value.
 */
namespace Core.Holders
{
    public static partial class qd
    {
        public static global::Quantities.TextValue ees(global::Billing2.Invoice invoice) => invoice.AccountNumber;
    }
}
