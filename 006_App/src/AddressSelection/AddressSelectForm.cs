/*
 * Edits an address record through bound text boxes and two link sub-forms, and lets the user set
 * or clear the record's return and emergency addresses. CustomInitControls pairs each control with
 * a property of the record held in Instance and binds it. RefreshState then shows, for each of the
 * two optional addresses, either the set link or the remove link, depending on whether that
 * address is null. Each link handler changes the record and then hands control back with
 * EntityActions.ReturnToParent.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Common.Entity;
using GEst.UI;
using App.Base;
using App.Services.Links;

namespace AddressSelection
{
    public partial class AddressSelectForm : DataFormBase
    {
        private IContainer components;
        private Panel MainPanel;
        private Panel FieldsPanel;
        private Label AddressLine1Label;
        private DbcTextBox AddressLine1TextBox;
        private DbcTextBox StreetTextBox;
        private Label StreetLabel;
        private DbcTextBox PostCodeTextBox;
        private Label PostCodeLabel;
        private Label AddressLine2Label;
        private DbcTextBox AddressLine2TextBox;
        private TabControl LinksTabControl;
        private TabPage ServicesTabPage;
        private ServiceLinkForm ServicesLinkForm;
        private TabPage ContactsTabPage;
        private ServiceLinkForm ContactsLinkForm;
        private LinkLabel RemoveReturnLinkLabel;
        private LinkLabel ReturnLinkLabel;
        private LinkLabel RemoveEmergencyLinkLabel;
        private LinkLabel EmergencyLinkLabel;
        private DbcTextBox ReferenceTextBox;
        private Label ReferenceLabel;

        /// <summary>
        /// Casts the base form's Instance to AddressRecord, so an instance of another entity type
        /// throws InvalidCastException on first use. A null Instance passes the cast but fails in
        /// RefreshState's property reads.
        /// </summary>
        private AddressRecord CurrentAddress
        {
            get { return (AddressRecord)Instance; }
        }

        public AddressSelectForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is registered with its record property before it is bound, in the same
            // pairwise order throughout. The two ServiceLinkForm sub-forms are wired like the text
            // boxes, to the contacts and services properties.
            AddEntityControlHandler(AddressLine1TextBox, AddressRecord.Line1Property);
            AddDataBinding(AddressLine1TextBox);
            AddEntityControlHandler(PostCodeTextBox, AddressRecord.CodeProperty);
            AddDataBinding(PostCodeTextBox);
            AddEntityControlHandler(StreetTextBox, AddressRecord.StreetProperty);
            AddDataBinding(StreetTextBox);
            AddEntityControlHandler(AddressLine2TextBox, AddressRecord.Line2Property);
            AddDataBinding(AddressLine2TextBox);
            AddEntityControlHandler(ContactsLinkForm, AddressRecord.ContactsProperty);
            AddDataBinding(ContactsLinkForm);
            AddEntityControlHandler(ServicesLinkForm, AddressRecord.ServicesProperty);
            AddDataBinding(ServicesLinkForm);
            AddEntityControlHandler(ReferenceTextBox, AddressRecord.ReferenceProperty);
            AddDataBinding(ReferenceTextBox);
        }

        public override void RefreshState()
        {
            // Exactly one label of each pair is visible. For example, with ReturnAddress null and
            // EmergencyAddress set, ReturnLinkLabel and RemoveEmergencyLinkLabel show and the
            // other two are hidden.
            if (CurrentAddress.ReturnAddress == null)
            {
                ReturnLinkLabel.Visible = true;
                RemoveReturnLinkLabel.Visible = false;
            }
            else
            {
                ReturnLinkLabel.Visible = false;
                RemoveReturnLinkLabel.Visible = true;
            }
            if (CurrentAddress.EmergencyAddress == null)
            {
                EmergencyLinkLabel.Visible = true;
                RemoveEmergencyLinkLabel.Visible = false;
            }
            else
            {
                EmergencyLinkLabel.Visible = false;
                RemoveEmergencyLinkLabel.Visible = true;
            }
            // Runs on every refresh, after the visibility changes.
            ClientActions.AdaptFontStyles(this);
        }

        private void ReturnLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Looks up an entity from the record's Parent by navigation path, passing true as the
            // third argument, and casts it to Address. A result of another type throws here,
            // before anything is assigned.
            CurrentAddress.ReturnAddress = (Address)DataHelper.GetEntityByNavigationPath(CurrentAddress.Parent, "RENVIFEN.ADDRESS", true);
            // Leaves this form for its parent right after the assignment, so each click is a
            // single set-and-return step.
            EntityActions.ReturnToParent(this);
        }

        private void RemoveReturnLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the reference is what makes RefreshState offer ReturnLinkLabel again.
            CurrentAddress.ReturnAddress = null;
            EntityActions.ReturnToParent(this);
        }

        private void EmergencyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same lookup and navigation path as the return-address handler, so both
            // slots are filled from the same source.
            CurrentAddress.EmergencyAddress = (Address)DataHelper.GetEntityByNavigationPath(CurrentAddress.Parent, "RENVIFEN.ADDRESS", true);
            EntityActions.ReturnToParent(this);
        }

        private void RemoveEmergencyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CurrentAddress.EmergencyAddress = null;
            EntityActions.ReturnToParent(this);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from a finalizer,
        /// and always lets the base class release its own resources.
        /// </summary>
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
