/*
 * Edits one trustee entry: its amount and date, plus a filtered list of its payments with a link
 * that adds a new payment in a popup. On the first refresh after CustomInitControls, amount and
 * date become read-only unless the trustee is new, so they can be entered only at creation. The
 * add handler works on a clone and applies it back only when the editor returns non-null.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Common.Entity;
using GEst.UI;
using App.Base;

namespace TrusteePaymentPicker
{
    public partial class TrusteePaymentPickerForm : DataFormBase
    {
        /// <summary>
        /// Set at the end of CustomInitControls and cleared by the first RefreshState, so the
        /// read-only check runs once per initialisation.
        /// </summary>
        private bool _firstRefresh;
        private IContainer components;
        private VCLibDateBox DateBox;
        private Label DateLabel;
        private Label AmountLabel;
        private GroupBox PaymentsGroupBox;
        private DbcListView2 EntityListView;
        private LinkLabel EditLinkLabel;
        private LinkLabel RemoveLinkLabel;
        private LinkLabel AddLinkLabel;

        private TrusteeRecord Trustee
        {
            get { return (TrusteeRecord)Instance; }
        }

        public TrusteePaymentPickerForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            AddEntityControlHandler(AmountNumBox, TrusteeRecord.AmountProperty);
            AddDataBinding(AmountNumBox);
            AddEntityControlHandler(DateBox, TrusteeRecord.DateProperty);
            AddDataBinding(DateBox);

            // The list shows the trustee's Payments, filtered on Type by the same entity reference
            // that the list form's aggregate column uses.
            EntityListView.CollectionPropertyName = TrusteeRecord.PaymentsProperty.Name;
            EntityListView.EditLinkLabel = EditLinkLabel;
            EntityListView.RemoveLinkLabel = RemoveLinkLabel;
            EntityListView.ColorCacheName = "COLOR_TYPE";
            EntityListView.Filter = new FilterCondition(PaymentRecord.TypeProperty.Name, new EntityReference("RENVIFEN.TRUSTEE_PAYMENT", null, null));

            AddDataBinding(EntityListView);

            _firstRefresh = true;
        }

        public override void RefreshState()
        {
            if (_firstRefresh)
            {
                // The check runs only on the first refresh, so later state changes do not toggle
                // read-only again.
                if (!Trustee.IsNew())
                {
                    DateBox.ReadOnly = true;
                    AmountNumBox.ReadOnly = true;
                }
                _firstRefresh = false;
            }
            ClientActions.AdaptFontStyles(this);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            // Requests the status through a three-step path: trustee, payment list, proceedings,
            // status.
            attributes.Add(new AttributePath(new EntityProperty[] { TrusteeRecord.PaymentListProperty, PaymentListRecord.ProceedingsProperty, ProceedingsRecord.StatusProperty }));
            return attributes;
        }

        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TrusteeRecord copy = (TrusteeRecord)Trustee.Clone();
            // The new payment is obtained by navigation path from the clone's Parent and cast to
            // TrusteePayment.
            TrusteePayment payment = (TrusteePayment)DataHelper.GetEntityByNavigationPath(copy.Parent, "RENVIFEN.TRUSTEE_PAYMENT", true);
            // Added to the clone before the editor opens, so a cancelled edit discards it together
            // with the clone.
            copy.Payments().Add(payment);
            if (EntityEditor.Edit(payment, true, ViewMode, this, TrusteeRecord.PaymentsProperty.Name) != null)
            {
                // Copies the clone, including the new payment, back into the trustee before
                // returning to and refreshing the parent.
                Trustee.ApplyChanges(copy, null);
                EntityActions.ReturnToParent(this);
                EntityActions.RefreshParent(this);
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
