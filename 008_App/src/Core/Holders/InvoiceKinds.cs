namespace Core.Holders
{
    public static partial class InvoiceKinds
    {
        /// <summary>The kind of the invoice: its status code.</summary>
        public static global::VCLib.Entities.DataValue GetKind(Billing2.Invoice invoice) => invoice.Status;
    }
}
