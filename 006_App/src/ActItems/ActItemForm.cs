/*
 * Edits a billing act item. The three text boxes are bound to the master object's code, value and
 * name. The first refresh fills the ffi view with a colour-coded dictionary of SCHET_ACT_ITEM
 * rows, filtered to this act item. The required-attribute set loads the owner of the linked Schet
 * together with the master object. The print button hands the item to PrintManager with a callback
 * that opens the "schet_act" document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GEst.UI;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Entities;
using IDES.Entities;
using App.Base;

namespace ActItems
{
    using ActItem = Billing4.SchetAct;
    using SchetAct = BillingItems.SchetActItemKeys;
    using Condition = GEst.Expression.Condition;
	public partial class ActItemForm : DataFormBase
	{
		/// <summary>
		/// Set in the constructor and cleared once the first RefreshState has configured the ffi
		/// view, so the dictionary is built only once per form.
		/// </summary>
		private bool firstTime;
		private System.ComponentModel.IContainer components;
		private Label headerLabel;
		private GroupBox groupBox;
		private Button printButton;
		public DbcTextBox nameTextBox;
		public Label nameLabel;
		public DbcTextBox valueTextBox;
		public Label valueLabel;
		public DbcTextBox codeTextBox;
		public Label codeLabel;

		public ActItemForm()
		{
			InitializeComponent();
			firstTime = true;
		}

        ActItem ActItem { get { return (ActItem) MasterObject; } }

        protected override void CustomInitControls()
		{
            codeTextBox.Attribute = ActItem.Code;
            MapViewMasterObj(codeTextBox);
            valueTextBox.Attribute = ActItem.Value;
            MapViewMasterObj(valueTextBox);
            nameTextBox.Attribute = ActItem.Name;
            MapViewMasterObj(nameTextBox);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext attributeEntity)
        {
            AttributeSet ac = base.GetRequiredAttributes(attributeEntity);
            // Adds the path _Schet then OwnerColumn, so the Schet's owner is fetched together with
            // the act item.
            ac.AddRequiredPath(AttributePath.Create(new IAttribute[] { ActItem._Schet, SchetEntity.OwnerColumn }));
            return ac;
        }

        public override void RefreshState()
        {
            if (firstTime)
            {
                DictionaryItem item = new DictionaryItem();
                ((TableBinding)item).TableName = "IDES.SCHET_ACT_ITEM";
                item.ColumnName = "COLOR_TYPE";
                item.ShowColors = true;
                DataSession session = new DataSession();
                // Limits the dictionary to rows whose SchetAct.Item equals a reference to the
                // current master object.
                session.AddCondition(Condition.Equal(SchetAct.Item, ActItem.GetReference(null)));
                item.Session = session;
                ffi.View.SetDictionary(item);
                ffi.View.Reload();
                // The view is left non-editable and all column groups are shown before its content
                // is refreshed.
                ffi.View.SetEditMode(false, false);
                ffi.View.SetColumnsVisible(true, true, true);
                ffi.RefreshContent();
                firstTime = false;
            }
            // Runs on every call, after the one-time setup.
            base.RefreshState();
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            PrintManager.Print(ActItem, PrintSettings.Default, (item, parameters) =>
            {
                // The callback wraps the single item in an EntityList, opens it and returns true.
                DocumentManager.Open(EntityList.Create<ActItem>(item, null), "schet_act", true, false, parameters);
                return true;
            });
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
