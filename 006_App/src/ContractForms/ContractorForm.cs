/*
 * Two data-entry forms built on DataFormBase. ContractorForm binds its text boxes, combo boxes,
 * list view and link panels to fields of an AddressRecord entity. RefreshState then shows either a
 * pick link or a clear link for each of the record's two address slots. The four link handlers set
 * or empty a slot and then refresh the links. ContractProgramForm builds two child forms in code,
 * fixes their sizes and positions, and binds both to the PROJECT field of its entity set, with the
 * main and container forms as context.
 */
using GEst;
using GEst.UI;
using GEst.Expression;
using ServiceLocator;
using Condition = ServiceLocator.Condition;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

using IDES.Entities;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing;
using VCLib.Client;
using App.Base;
using App.Services.Links;
using App.Views.SumSettings;
using App.Views.ListDialogs;

namespace ContractForms
{
    public partial class ContractorForm : DataFormBase
    {
        #region control variables

        /// <summary>
        /// Disposed in Dispose only when it is non-null and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel dbcButtonPanel1;

        private GEst.UI.DbcListView2 CONTRACTOR;

        private System.Windows.Forms.Panel dbcPanel1;

        private System.Windows.Forms.Label label1;

        private GEst.UI.DbcLinkBox2 UGRP_ID_DESC;

        private GEst.UI.DbcTextBox UGRP_ID_2;

        private GEst.UI.DbcComboBoxTbl comboBox2;

        private System.Windows.Forms.Label label13;

        private GEst.UI.DbcTextBox BIDDER;

        private GEst.UI.DbcTextBox BID_ID;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label4;

        private GEst.UI.DbcTextBox SHORT_NAME;

        private GEst.UI.DbcTextBox BID_PRICE;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label8;

        private GEst.UI.DbcTextBox PHONE;

        private GEst.UI.DbcTextBox FAX;

        private System.Windows.Forms.Label label16;

        private System.Windows.Forms.Label label17;

        private GEst.UI.DbcTextBox ADDRESS_1;

        private GEst.UI.DbcTextBox ADDRESS_2;

        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.Label CITY;

        private System.Windows.Forms.Label label19;

        private System.Windows.Forms.Label label20;

        private GEst.UI.DbcTextBox STATUS;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;

        private System.Windows.Forms.TabPage tabPage2;

        private ServiceLinkForm DbcFormButtonPanel1;

        private System.Windows.Forms.TabPage tabPage3;

        private ServiceLinkForm dbcFormButtonPanel2;

        private System.Windows.Forms.LinkLabel linkLabel1;

        private System.Windows.Forms.LinkLabel linkLabel2;

        private System.Windows.Forms.LinkLabel linkLabel3;

        private System.Windows.Forms.LinkLabel linkLabel5;

        private System.Windows.Forms.Label label2;

        private GEst.UI.DbcTextBox WIN_BIDDER_NAME;

        private System.Windows.Forms.Panel dbcPanel2;

        private System.Windows.Forms.Panel panel2;

        private GEst.UI.DbcComboBoxTbl BID_GROUP_VS;

        private System.Windows.Forms.Label label11;

        private System.Windows.Forms.Label label3;

        private GEst.UI.DbcTextBox BID_TIMES;

        #endregion
        /// <summary>
        /// Casts the form's EntitySet on every call, so it always reflects the current set; it
        /// throws InvalidCastException if the bound set is not an AddressRecord.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName    ]
        private AddressRecord frmEntitySet() { return (AddressRecord)this.EntitySet;}
        public ContractorForm() 
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Every bound control first gets its field through SetQueryGenerator and is only then
        /// passed to BindControl; a new control should follow the same two-step order.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.UGRP_ID_2.SetQueryGenerator(AddressRecord.UGRP_ID);
            this.BindControl(this.UGRP_ID_2);
            this.BID_ID.SetQueryGenerator(AddressRecord.BID_ID);
            this.BindControl(this.BID_ID);
            this.BID_PRICE.SetQueryGenerator(AddressRecord.BID_PRICE);
            this.BindControl(this.BID_PRICE);
            this.FAX.SetQueryGenerator(AddressRecord.FAX);
            this.BindControl(this.FAX);
            this.ADDRESS_2.SetQueryGenerator(AddressRecord.ADDRESS_2);
            this.BindControl(this.ADDRESS_2);
            this.comboBox2.SetQueryGenerator(AddressRecord.CONTRACT_TYPE);
            this.BindControl(this.comboBox2);
            // The link box looks up by STATUS and UGRP_ID, and it also gets a lookup filter
            // (SalWindow) that is built before the box is bound.
            this.UGRP_ID_DESC.SetQueryGenerator(AddressRecord.UGRP_ID_DESC);
            GEst.Expression.Path[] searchFields = new GEst.Expression.Path[] { AddressRecord.STATUS.ToPath(), AddressRecord.UGRP_ID.ToPath() };
            this.UGRP_ID_DESC.SetSearchFields(searchFields);
            DataSession ugrp_id_desc_winBuilder = new DataSession();
            // The filter is a DataSession holding two conditions: the description field equal to a
            // null constant, and the parent key matched with Like.
            ugrp_id_desc_winBuilder.Add(Condition.Equal(AddressRecord.UGRP_ID_DESC, Constant.Create(null)));
            // The parent key is read once, when the controls are set up, and stored as a constant;
            // a top-level contractor stands under the hierarchy's root, which has no key. A later
            // change of parent does not reach this lookup filter.
            ugrp_id_desc_winBuilder.Add(Condition.Like(AddressRecord.PARENT_KEY, new VCLib.Expressions.ConstantExpression(this.frmEntitySet().Parent?.Key), true));
            // The filter is attached before BindControl, just as the query generators of the other
            // controls are set before they are bound.
            this.UGRP_ID_DESC.SalWindow = ugrp_id_desc_winBuilder;
            this.BindControl(this.UGRP_ID_DESC);
            this.SHORT_NAME.SetQueryGenerator(AddressRecord.SHORT_NAME);
            this.BindControl(this.SHORT_NAME);
            this.BIDDER.SetQueryGenerator(AddressRecord.BIDDER);
            this.BindControl(this.BIDDER);
            this.ADDRESS_1.SetQueryGenerator(AddressRecord.ADDRESS_1);
            this.BindControl(this.ADDRESS_1);
            this.PHONE.SetQueryGenerator(AddressRecord.PHONE);
            this.BindControl(this.PHONE);
            // Unlike the other controls, the list view uses the overload that takes a name string
            // and a path instead of a single field.
            this.CONTRACTOR.SetQueryGenerator("IDES.CONTRACTOR", AddressRecord.CONTRACTOR.ToPath());
            this.BindControl(this.CONTRACTOR);
            this.STATUS.SetQueryGenerator(AddressRecord.STATUS);
            this.BindControl(this.STATUS);
            // The two link panels differ in name only by letter case; dbcFormButtonPanel2 carries
            // ADDRESS_LINKS and DbcFormButtonPanel1 carries SERVICE_LINKS.
            this.dbcFormButtonPanel2.SetQueryGenerator(AddressRecord.ADDRESS_LINKS);
            this.BindControl(this.dbcFormButtonPanel2);
            this.DbcFormButtonPanel1.SetQueryGenerator(AddressRecord.SERVICE_LINKS);
            this.BindControl(this.DbcFormButtonPanel1);
            this.WIN_BIDDER_NAME.SetQueryGenerator(AddressRecord.WIN_BIDDER_NAME);
            this.BindControl(this.WIN_BIDDER_NAME);
            this.BID_GROUP_VS.SetQueryGenerator(AddressRecord.BID_GROUP_VS);
            this.BindControl(this.BID_GROUP_VS);
            this.BID_TIMES.SetQueryGenerator(AddressRecord.BID_TIMES);
            this.BindControl(this.BID_TIMES);
        }
        /// <summary>
        /// Each address slot has a pick link and a clear link, and exactly one of each pair is
        /// visible. For example, if FIRST_ADDRESS is null, linkLabel2 (pick) shows and linkLabel1
        /// (clear) hides; once an address is set, the two swap.
        /// </summary>
        public override void RefreshState()
        {
            if (this.frmEntitySet().FIRST_ADDRESS == null)
            {
                this.linkLabel2.Visible = true;
                this.linkLabel1.Visible = false;
            }
            else
            {
                this.linkLabel2.Visible = false;
                this.linkLabel1.Visible = true;
            }

            if (this.frmEntitySet().SECOND_ADDRESS == null)
            {
                this.linkLabel5.Visible = true;
                this.linkLabel3.Visible = false;
            }
            else
            {
                this.linkLabel5.Visible = false;
                this.linkLabel3.Visible = true;
            }

            // Runs after the visibility changes, so enabling by entity state is the last step
            // applied to the form.
            this.EnableFormByEntity();

        }

        /// <summary>
        /// Opens the address list-of-values lookup and casts the result to AddressItem. A null
        /// result casts to null and leaves the slot empty, while a result of another type throws
        /// here.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEntitySet().FIRST_ADDRESS = (AddressItem)frmEntitySet().Session.LoadLov("IDES.ADDRESS", true);
            this.RefreshAddressLinks();
        }
        /// <summary>
        /// Empties the first address slot; RefreshAddressLinks is then called so the links can
        /// follow the new value.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEntitySet().FIRST_ADDRESS = null;
            this.RefreshAddressLinks();
        }
        /// <summary>
        /// Same as the first-slot pick, but it fills SECOND_ADDRESS, whose links are linkLabel5 and
        /// linkLabel3.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEntitySet().SECOND_ADDRESS = (AddressItem)frmEntitySet().Session.LoadLov("IDES.ADDRESS", true);
            this.RefreshAddressLinks();
        }
        /// <summary>
        /// Empties the second address slot and then refreshes the links.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmEntitySet().SECOND_ADDRESS = null;
            this.RefreshAddressLinks();
        }

        /// <summary>
        /// Managed components are released only on an explicit dispose (disposing is true), and
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}




namespace ContractProgramForms
{
    /// <summary>
    /// Stacks a SumEditForm above a ListTabForm, and both are bound to ProgramRecord.PROJECT.
    /// </summary>
    public class ContractProgramForm : DataFormBase
    {
        private System.ComponentModel.IContainer components = null;

        private SumEditForm dbcForm2CurrentNextEntityOne1;

        private ListTabForm dbcEntitySetNavigatorOne1;

        [System.Runtime.CompilerServices.SpecialName]
        private ProgramDataSet __entityset() { return (ProgramDataSet)this.EntitySet;}
        public ContractProgramForm() 
        {
            // Creates the two child forms. CustomInitControls dereferences both fields, so it
            // relies on this constructor having run first.
            this.bindingControlsInitialization();
        }
        protected override void CustomInitControls()
        {
            // SetParentForm(null) from the constructor is replaced here with the real main form
            // and container, so the children get their context only at this stage.
            this.dbcForm2CurrentNextEntityOne1.SetQueryGenerator(ProgramRecord.PROJECT);
            this.dbcForm2CurrentNextEntityOne1.SetParentForm(this.GetMainForm());
            this.dbcForm2CurrentNextEntityOne1.SetContainer(this.GetContainerForm());
            this.BindControl(this.dbcForm2CurrentNextEntityOne1);
            // The navigator is bound to the same PROJECT field as the edit form above it.
            this.dbcEntitySetNavigatorOne1.SetQueryGenerator(ProgramRecord.PROJECT);
            this.dbcEntitySetNavigatorOne1.SetParentForm(this.GetMainForm());
            this.dbcEntitySetNavigatorOne1.SetContainer(this.GetContainerForm());
            this.BindControl(this.dbcEntitySetNavigatorOne1);
        }

        /// <summary>
        /// As in ContractorForm, the components container is released only on an explicit dispose,
        /// and base.Dispose always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer variable declarations

        private void bindingControlsInitialization()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractProgramForm));
            this.dbcForm2CurrentNextEntityOne1 = new SumEditForm();
            this.dbcEntitySetNavigatorOne1 = new ListTabForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // The edit form fetches on create or close and is marked as not needing a save of its
            // own.
            this.dbcForm2CurrentNextEntityOne1.FetchMode = FetchMode.OnCreateOrClose;
            this.dbcForm2CurrentNextEntityOne1.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
            this.dbcForm2CurrentNextEntityOne1.SetSaveRequired(false);
            this.dbcForm2CurrentNextEntityOne1.Location = new Point(3, 0);
            // Equal minimum, maximum and size values fix the edit form at 593 by 110. It sits at
            // y=0, so its bottom edge is at 110, and the navigator at y=116 starts 6 pixels lower.
            this.dbcForm2CurrentNextEntityOne1.MaximumSize = new Size(593, 110);
            this.dbcForm2CurrentNextEntityOne1.MinimumSize = new Size(593, 110);
            this.dbcForm2CurrentNextEntityOne1.Name = "MyContractProgramMainForm";
            this.dbcForm2CurrentNextEntityOne1.SetParentForm(null);
            this.dbcForm2CurrentNextEntityOne1.IsDataForm = true;
            this.dbcForm2CurrentNextEntityOne1.Size = new Size(593, 110);
            this.dbcForm2CurrentNextEntityOne1.TabIndex = 23;
            this.dbcEntitySetNavigatorOne1.FetchMode = FetchMode.OnCreateOrClose;
            // Only the navigator allows querying; the edit form above it never gets SetAllowQuery.
            this.dbcEntitySetNavigatorOne1.SetAllowQuery(true);
            this.dbcEntitySetNavigatorOne1.SaveBehaviour = GEst.UI.SaveBehaviour.Default;
            this.dbcEntitySetNavigatorOne1.SetSaveRequired(false);
            this.dbcEntitySetNavigatorOne1.Location = new Point(0, 116);
            this.dbcEntitySetNavigatorOne1.MinimumSize = new Size(675, 230);
            this.dbcEntitySetNavigatorOne1.Name = "MyContractProgramDopForm";
            this.dbcEntitySetNavigatorOne1.SetParentForm(null);
            this.dbcEntitySetNavigatorOne1.IsDataForm = true;
            this.dbcEntitySetNavigatorOne1.Size = new Size(675, 233);
            this.dbcEntitySetNavigatorOne1.TabIndex = 24;

            // With AutoScaleMode.None, the pixel sizes set here are not rescaled for font or DPI.
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.dbcEntitySetNavigatorOne1);
            this.Controls.Add(this.dbcForm2CurrentNextEntityOne1);
            // Equal minimum and maximum sizes fix the form at 672 by 347, matching its client
            // size.
            this.MaximumSize = new Size(672, 347);
            this.MinimumSize = new Size(672, 347);
            this.Name = "ContractProgramForm";
            this.ClientSize = new Size(672, 347);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

    #endregion
    }
}
