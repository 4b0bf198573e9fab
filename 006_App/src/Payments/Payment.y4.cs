// A payment (IDES.PAYMENT) as the trustee payment list (helper y4) makes one: the key of its kind (the
// entity it is of), the schedule's agreement it is made under, and the account and transfer reference it
// is paid by; each is kept only where the model has the attribute.
namespace Payments
{
    public partial class Payment
    {
        public static readonly Columns.ColumnKey TypeProperty = new Columns.ColumnKey("Type");

        public object PaymentListId
        {
            get { return Definition.GetAttribute("PaymentListId") == null ? null : Record.Get("PaymentListId"); }
            set { if (Definition.GetAttribute("PaymentListId") != null) Record.Set("PaymentListId", value); }
        }

        public Detail Account => new Detail(this, "AccountNumber");

        public Detail Transfer => new Detail(this, "Reference");

        /// <summary>A detail of the payment kept in one attribute.</summary>
        public sealed class Detail
        {
            private readonly Payment payment;
            private readonly string column;

            public Detail(Payment payment, string column)
            {
                this.payment = payment;
                this.column = column;
            }

            public VCLib.Common.AccountNumber Number { set { Write(value?.Text); } }

            public VCLib.Common.TransferReference Reference { set { Write(value?.Text); } }

            private void Write(string text)
            {
                if (payment.Definition.GetAttribute(column) != null)
                    payment.Record.Set(column, text);
            }
        }
    }
}
