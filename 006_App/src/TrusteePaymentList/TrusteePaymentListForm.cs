/*
 * Shows a payment list's trustee entries in a date-sorted detail view and lets the user add a
 * payment to the selected entry in a popup editor. CustomInitControls defines the columns,
 * including one that sums the amounts of payments of one type, and binds the view. The Space key
 * and the create link both run CreatePayment. CreatePayment edits a clone of the selected trustee
 * and copies the changes back only when the editor returns non-null; it then returns to the parent
 * and refreshes it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Common.Entity;
using VCLib.Client;
using App.Base;

namespace TrusteePaymentList
{
	public partial class TrusteePaymentListForm : DataFormBase
	{
        private IContainer components;
        private GroupBox PaymentsGroupBox;
        private ColumnHeader ColDate;
        private ColumnHeader ColAmount;
        private ColumnHeader ColReference;
        private LinkLabel EditLinkLabel;
        private LinkLabel RemoveLinkLabel;
        private ColumnHeader ColPaid;

        private PaymentListRecord PaymentList
        {
            get { return (PaymentListRecord)Instance; }
        }

        public TrusteePaymentListForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The view is tied to the list's Trustees collection, so its rows are TrusteeRecord
            // entities.
            AddEntityControlHandler(ListView_DETAIL, PaymentListRecord.TrusteesProperty);
            ColumnCollection columns = new ColumnCollection();
            columns.Add(TrusteeRecord.DateProperty);
            columns.Add(TrusteeRecord.AmountProperty);
            columns.Add(TrusteeRecord.ReferenceProperty);
            // The fourth column sums PaymentRecord.Amount over each trustee's Payments, counting
            // only payments whose Type matches the referenced entity. For example, payments of 40
            // and 60 of that type plus 25 of another type display 100.
            columns.Add(new AggregateColumn(TrusteeRecord.PaymentsProperty.Name, new SumExpression(PaymentRecord.AmountProperty), new FilterCondition(PaymentRecord.TypeProperty.Name, new EntityReference("RENVIFEN.TRUSTEE_PAYMENT", null, null))));
            ListView_DETAIL.SortDefinition = new SortDefinition(new SortColumn(TrusteeRecord.DateProperty, false));
            ((ListViewSettings)ListView_DETAIL).Columns = columns;
            ListView_DETAIL.ColorCacheName = "COLOR_TYPE";
            ListView_DETAIL.EditLinkLabel = EditLinkLabel;
            ListView_DETAIL.RemoveLinkLabel = RemoveLinkLabel;
            // With a single selection, SelectedEntity names at most one trustee, which is all
            // CreatePayment handles.
            ListView_DETAIL.MultiSelect = false;
            AddDataBinding(ListView_DETAIL);
            IsPopupForm = true;
        }

        public override void RefreshState()
        {
            ClientActions.AdaptFontStyles(this);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            // Adds the path from the list through its proceedings to their status to the base
            // attribute set.
            attributes.Add(new AttributePath(new EntityProperty[] { PaymentListRecord.ProceedingsProperty, ProceedingsRecord.StatusProperty }));
            return attributes;
        }

        private void ListView_DETAIL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                CreatePayment();
            }
        }

        private void CreatePaymentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreatePayment();
        }

        private void CreatePayment()
        {
            // When nothing is selected, the result is null and nothing happens.
            TrusteeRecord selected = (TrusteeRecord)ListView_DETAIL.SelectedEntity;
            if (selected != null)
            {
                // Working on a clone means a cancelled edit leaves the selected trustee untouched.
                TrusteeRecord copy = (TrusteeRecord)selected.Clone();
                PaymentRecord payment = (PaymentRecord)copy.Payments().AddNew();
                // Links the new payment to this list's header.
                payment.PaymentListId = PaymentList.Header.Id;
                // The account number and transfer reference are parsed only when their strings are
                // non-empty, so blank values leave the payment's fields as AddNew created them.
                if (!string.IsNullOrEmpty(copy.AccountNumber))
                {
                    payment.Account.Number = AccountNumber.Parse(copy.AccountNumber);
                }
                if (!string.IsNullOrEmpty(copy.PaymentReference))
                {
                    payment.Transfer.Reference = TransferReference.Parse(copy.PaymentReference);
                }
                if (EntityEditor.Edit(copy, true, ViewMode, this, PaymentListRecord.TrusteesProperty.Name) != null)
                {
                    // Copies the edited clone back into the original in Update mode.
                    selected.ApplyChanges(copy, PersistMode.Update, null);
                    // Returns to the parent first and then refreshes it, so the parent shows the
                    // applied payment.
                    EntityActions.ReturnToParent(this);
                    EntityActions.RefreshParent(this);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
