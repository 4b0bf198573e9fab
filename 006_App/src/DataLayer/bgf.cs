// DataLayer proxy bgf
namespace DataLayer
{
    public static partial class bgf
    {
        /// <summary>The form's list of the insured person's policies.</summary>
        public static GEst.UI.DbcListView2 kkq(Billing.Forms.InvoiceCaseForm form) => form.policiesList;
    }
}
