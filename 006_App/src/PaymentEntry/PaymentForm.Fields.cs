namespace PaymentEntry
{
    public partial class PaymentForm
    {
        /// <summary>Whether the form is opened for a new payment (the contracts module sets it).</summary>
        public new bool IsNew { get; set; }
    }
}
