// DataLayer proxy FitMode
namespace DataLayer
{
    public static partial class FitMode
    {
        /// <summary>this.InitializeComponent() of the insured's case form.</summary>
        public static void eaace7d45e1442f6863a23fbb0e493fc(Billing.Forms.InvoiceCaseForm form) => form.InitializeComponent();

        /// <summary>The form's own state of its buttons (its private UpdateButtonStates).</summary>
        public static void kmt(Billing.Forms.InvoiceCaseForm form) => typeof(Billing.Forms.InvoiceCaseForm).GetMethod("UpdateButtonStates", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
    }
}
