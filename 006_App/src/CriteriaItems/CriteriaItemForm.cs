/*
 * Edits a criteria record. CustomInitControls binds the error name, the type, the item list, the
 * source control b51808ac9e5140a1b67eb8ab57cc3746 and the parent and target link boxes to the
 * master object. Adding to the list creates either a lexem item or a code item, chosen by
 * lexemModManager, which the list's key handlers set while key value 17 is held. The source
 * control is shown or hidden from the criteria type on the first RefreshState and again in
 * ShowCriteriaRow.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.Client;

using GEst.UI;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using IDES.Entities;
using App.Base;

namespace CriteriaItems
{
    using Criteria = CriteriaGroups.CriteriaGroup;
	public partial class CriteriaItemForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox errNameTextBox;
		private Label errNameLabel;
		private Label criteriaLabel;
		private LinkLabel deleteLinkLabel;
		private LinkLabel addLinkLabel;
		private DbcListView2 criteriaListBox;
		private Label typeLabel;
		private DbcComboBoxTbl typeComboBox;
		private TabControl tabControl;
		private TabPage criteriaTabPage;
		private TabPage sourceTabPage;
		private Label parentLabel;
		private VCLibLinkBox parentLinkBox;
		private Label targetLabel;
		private VCLibLinkBox targetLinkBox;
		/// <summary>
		/// Cleared by the first RefreshState, so the source visibility is set there from the type
		/// only once.
		/// </summary>
		private bool firstTime = true;

		public CriteriaItemForm()
		{
			InitializeComponent();
		}
		
        ActItemCriteria Criteria { get { return (ActItemCriteria) MasterObject; } }

        protected override void CustomInitControls()
		{
            errNameTextBox.Attribute = ActItemCriteria.ErrName;
            MapViewMasterObj(errNameTextBox);
            typeComboBox.Attribute = ActItemCriteria.Type;
            MapViewMasterObj(typeComboBox);
            // The list's columns come from the object type of the Items collection. The add and
            // delete link labels are attached before the list is mapped.
            criteriaListBox.SetEntityAttributes(ActItemCriteria.Items.ObjectType);
                        
            criteriaListBox.SetDeleteLinkLabel(deleteLinkLabel);
            criteriaListBox.SetAddLinkLabel(addLinkLabel);
            MapViewMasterObj(criteriaListBox);

            b51808ac9e5140a1b67eb8ab57cc3746.Attribute = ActItemCriteria.Source;
            MapViewMasterObj(b51808ac9e5140a1b67eb8ab57cc3746);
            parentLinkBox.ObjectType = ActItemCriteria.ParentItem.ObjectType;
            MapViewMasterObj(parentLinkBox);
            targetLinkBox.ObjectType = ActItemCriteria.TargetItem.ObjectType;
            MapViewMasterObj(targetLinkBox);
        }

        private void criteriaListBox_UserAdd(object sender, UserAddEventArgs e)
        {
            // Works on the entity returned by GetOriginal. The new item is attached to that
            // entity's transaction before its form is shown, and the returned form context is
            // added to the list model.
            ActItemCriteria criteria = (ActItemCriteria)Criteria.GetOriginal();
            ActItemCriteriaItem item;
            // When lexemModManager is false (its default) a CRITERIA_ITEM_LEXEM is created; when
            // it is true a CRITERIA_ITEM_CODE is created.
            if (!lexemModManager)
                item = (ActItemCriteriaLexem)criteria.Factory.CreateTransientEntity("IDES.CRITERIA_ITEM_LEXEM", true);
            else
                item = (ActItemCriteriaCode)criteria.Factory.CreateTransientEntity("IDES.CRITERIA_ITEM_CODE", true);
            criteria.Transaction.Attach(item);
            ((UserListModel)e).Items.Add((FormContext)ShowDbObjForm(item, false, null, this, ButtonUtils.GetParentForm(criteriaListBox)));
        }

        /// <summary>
        /// Set on KeyDown and cleared on KeyUp of key value 17 in the list, so it is true only
        /// while that key is held.
        /// </summary>
        bool lexemModManager;

        private void criteriaListBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 17)
                lexemModManager = true;
        }

        private void criteriaListBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 17)
                lexemModManager = false;
        }
        
        private void ShowCriteriaRow(object sender, EventArgs e)
        {
            // The type's value, converted to bool, drives visibility. A null Type leaves the
            // visibility as it was.
            if (Criteria.Type != null)
                b51808ac9e5140a1b67eb8ab57cc3746.Visible = Convert.ToBoolean(Criteria.Type.Value);
        }
        
        public override void RefreshState()
        {
            if (firstTime)
            {
                // Same rule as ShowCriteriaRow, applied once when the form first refreshes.
                if (Criteria.Type != null)
                    b51808ac9e5140a1b67eb8ab57cc3746.Visible = Convert.ToBoolean(Criteria.Type.Value);
                firstTime = false;
            }
            base.RefreshState();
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
