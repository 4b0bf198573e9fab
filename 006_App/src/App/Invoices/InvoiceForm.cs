/*
 * The entry form for one billing case while its invoice item is being built. It embeds an item
 * details form and an account creation form as registered controls. Each button handler then
 * either applies the changes and closes, or closes and opens another record. Starting the next
 * case copies four properties and four collections from the current case into a new case on the
 * same item.
 */
using System;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Common;
using System.Collections.Generic;
using App.Base;
using App.Items;
using PolicyAccountForms;
using VCLib.Client;

namespace App.Invoices
{
	using CaseEntity = App.Billing.Claims.BillingCase;
	public partial class InvoiceForm : DataFormBase
	{
		/// <summary>
		/// Read only in CustomInitControls, so it must be set before control initialization to have
		/// any effect.
		/// </summary>
		private bool isDirty;
		private System.ComponentModel.IContainer components;
		private ItemDetailsForm itemDetailsForm;
		private TableLayoutPanel tableLayoutPanel1;
		private LpuAccountCreationForm accountCreationForm;
		private Button button1;
		private Button button2;
		private Button button3;
		private Button button4;
		
		public bool IsDirty
		{
			get { return isDirty; }
			set { isDirty = value; }
		}
		
		private CaseEntity Case
		{
			get { return (CaseEntity)CurrentEntity; }
		}
		
		public InvoiceForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// The embedded details form checks IsEnabled in its own CustomInitControls to decide
			// whether to bind its list view. With IsDirty false, that list is left unbound.
			itemDetailsForm.IsEnabled = IsDirty;
			// Uses the Item attribute of App.Cases.CaseEntity, not of the local CaseEntity alias.
			itemDetailsForm.SetAttribute(App.Cases.CaseEntity.Item);
			RegisterControl(itemDetailsForm);
			accountCreationForm.SetAttribute(AccountFieldNames.Account);
			// Passes this form's context name to the embedded account form.
			accountCreationForm.ContextName = ContextName;
			RegisterControl(accountCreationForm);
		}
		
		private void OnAddNextCaseClick(object sender, EventArgs args)
		{
			if (ValidateData())
			{
				// The new case is created in the same item's Cases collection, so it belongs to
				// the same item as the current case.
				CaseEntity newCase = (CaseEntity)Case.Item.Cases.AddNew();
				newCase.Property1 = Case.Property1;
				newCase.Property2 = Case.Property2;
				newCase.Property3 = Case.Property3;
				newCase.Property4 = Case.Property4;
				// Each collection receives a clone of the current case's collection and not the
				// instance itself.
				newCase.Collection1.Assign(Case.Collection1.Clone());
				newCase.Collection2.Assign(Case.Collection2.Clone());
				newCase.Collection3.Assign(Case.Collection3.Clone());
				newCase.Collection4.Assign(Case.Collection4.Clone());
				this._IsDirty = false;
				// The current form is closed first. The new case is held in a local variable, so
				// it can still be opened afterwards.
				FormNavigator.Instance.CloseForm(this, true, true);
				newCase.Open(false, ContextName, null);
			}
		}
		
		private void OnCreateRequestClick(object sender, EventArgs args)
		{
			// Nothing is closed or started unless ApplyChanges returns true.
			if (ApplyChanges())
			{
				FormNavigator.Instance.CloseForm(this, true, true);
				Process processSendSchet = ProcessManager.CreateProcess("CreateSchetZap");
				// Case is read after the form is closed, to pass its item's Schet under the key
				// "IDES.SCHET".
				processSendSchet.SetParameter("IDES.SCHET", Case.Item.Schet);
				processSendSchet.Run();
			}
		}
		
		private void OnSaveClick(object sender, EventArgs args)
		{
			if (ApplyChanges())
			{
				FormNavigator.Instance.CloseForm(this, true, true);
			}
		}
		
		private void OnCancelClick(object sender, EventArgs args)
		{
			// Holds the result of validation: true means the data is valid. Valid data closes
			// without a prompt and keeps the case. Invalid data asks the user, and on Yes removes
			// the case from its item.
			bool isDataChanged = ValidateData();
			if (isDataChanged || MessageBox.Show("Внимание, на форме имеются ошибки, отменить данный случай?", "Возврат к записи счета", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (!isDataChanged)
				{
					Case.Item.Cases.Remove(Case);
				}
				this._IsDirty = false;
				FormNavigator.Instance.CloseForm(this, true, true);
				// In both branches, the handler returns to the item in the "LpuSchetCreationCtx"
				// context. Answering No leaves the form open.
				Case.Item.Open(false, "LpuSchetCreationCtx", null);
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
