// The attribute keys under which the payment form (PaymentEntry/PaymentForm) binds its controls.
namespace Payments
{
    public partial class Payment
    {
        public static readonly Columns.ColumnKey PaymentDateProperty = new Columns.ColumnDefinition("Date");
        public static readonly Columns.ColumnKey AmountProperty = new Columns.ColumnDefinition("Amount");
    }
}

// The attributes of a payment (IDES.PAYMENT, and a trustee's payment) under the names the contracts
// module reads them with: the scheduled payment it pays (the trustee's part), the payment
// a trustee's payment belongs to, its sum, date and contract subject.
namespace Payments
{
    public partial class Payment
    {
        public Ides.Scheduling.ScheduledPayment TRUSTEE => (Ides.Scheduling.ScheduledPayment)((VCLib.Entities.ReferenceValue)Record.GetValue("ScheduledPayment")).Entity;

        /// <summary>The payment a trustee's payment belongs to (none for a plain payment).</summary>
        public Payment PARENT_PAYMENT => Definition.GetAttribute("Payment") == null ? null
            : (Payment)((VCLib.Entities.ReferenceValue)Record.GetValue("Payment")).Entity;

        public Amounts.MoneyValue SUM => (Amounts.MoneyValue)Record.GetValue("Amount");

        public Dates.DateValue PAY_DATE => (Dates.DateValue)Record.GetValue("Date");

        public global::Contracts.Subjects.ContractSubject CONTRACT_SUBJECT
        {
            get { return (global::Contracts.Subjects.ContractSubject)((VCLib.Entities.ReferenceValue)Record.GetValue("ContractSubject")).Entity; }
            set { Record.GetValue("ContractSubject").Value = value; }
        }
    }
}

namespace Payments
{
    // The payment as the trustee payment form (Payments/PaymentForm) makes one: the
    // trustee's payment it comes from, its sum and expense code, the partition it is made in, and the
    // names of the attributes the form binds.
    public partial class Payment
    {
        public static class Descs
        {
            public const string Sum = "Amount";
            public const string Date = "Date";
        }

        public Payment SourceMovement
        {
            get { return (Payment)((VCLib.Entities.ReferenceValue)Record.GetValue("TrusteePayment")).Entity; }
            set { Record.GetValue("TrusteePayment").Value = value; }
        }

        public Amounts.MoneyValue Sum
        {
            get { return (Amounts.MoneyValue)Record.GetValue("Amount"); }
            set { Record.GetValue("Amount").Value = value?.Value; }
        }

        public VCLib.Entities.DataValue ExpCode => Record.GetValue("ExpCode");

        public Sessions.Partition DataAccessService => Partition;
    }
}

// A payment (IDES.PAYMENT) as the trustee payment list makes one: the key of its kind (the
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
