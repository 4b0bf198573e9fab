/*
 * A data-bound edit form for one case record. CustomInitControls binds each control to a case
 * attribute or attribute path and registers it. GetRequiredAttributes adds the related record, the
 * item and the item's Schet status to the set to be loaded, and OnFormLoaded reads them to set up
 * the links and the reject button. Rejecting assigns a result looked up by code, saves and closes
 * the window.
 */
using System;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Common;
using App.Base;

namespace App.Cases
{
	public partial class CaseEditForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox textBox1;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private VCLibDateBox dateBox1;
		private Label label6;
		private VCLibDateBox dateBox2;
		private Panel panel1;
		private Label label7;
		private Label label8;
		private VCLibLinkBox linkBox1;
		private Panel panel2;
		private GroupBox groupBox1;
		private DbcTextBox textBox2;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private DbcTextBox textBox3;
		private Label label13;
		private LinkLabel linkLabel1;
		private LinkLabel linkLabel2;
		private DbcTextBox textBox4;
		private DbcTextBox textBox5;
		private DbcTextBox textBox6;
		private Label label14;
		private DbcTextBox textBox7;
		private Button rejectButton;
		private Label label15;
		
		/// <summary>
		/// Casts CurrentEntity on every read, so it is only valid while the form is bound to a
		/// CaseRecord.
		/// </summary>
		private CaseRecord Case
		{
			get { return (CaseRecord)CurrentEntity; }
		}
		
		public CaseEditForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			valueLabel1.SetAttribute(CaseEntity.Field01);
			RegisterControl(valueLabel1);
			textBox1.SetAttribute(CaseEntity.Field02);
			RegisterControl(textBox1);
			dateBox1.SetAttribute(CaseEntity.Field03);
			RegisterControl(dateBox1);
			dateBox2.SetAttribute(CaseEntity.Field04);
			RegisterControl(dateBox2);
			valueLabel2.SetAttribute(CaseEntity.Field05);
			RegisterControl(valueLabel2);
			valueLabel3.SetAttribute(CaseEntity.Field06);
			RegisterControl(valueLabel3);
			textBox2.SetAttribute(CaseEntity.Field07);
			RegisterControl(textBox2);
			textBox7.SetAttribute(CaseEntity.Field08);
			RegisterControl(textBox7);
			valueLabel4.SetAttribute(CaseEntity.Field09);
			RegisterControl(valueLabel4);
			valueLabel5.SetAttribute(CaseEntity.Field10);
			RegisterControl(valueLabel5);
			valueLabel6.SetAttribute(CaseEntity.Field11);
			RegisterControl(valueLabel6);
			textBox3.SetAttribute(CaseEntity.Field12);
			RegisterControl(textBox3);
			// Binds to the Value field reached through the Direction reference, not to a field of
			// the case itself.
			textBox4.SetAttributePath(AttributePath.Create(CaseEntity.Direction, DirectionFieldNames.Value));
			RegisterControl(textBox4);
			textBox5.SetAttribute(CaseEntity.Field13);
			RegisterControl(textBox5);
			textBox6.SetAttribute(CaseEntity.Field14);
			RegisterControl(textBox6);
			linkBox1.SetAttribute(CaseEntity.Field15);
			RegisterControl(linkBox1);
			// Three-step path: Direction, then its Reference, then that record's Details.
			detailPanel.SetAttributePath(AttributePath.Create(CaseEntity.Direction, DirectionFieldNames.Reference, LinkedFieldNames.Details));
			RegisterControl(detailPanel);
		}
		
		public override void OnFormLoaded()
		{
			SetControlsEnabled(true);
			// OnRelatedLinkClicked dereferences Case.Related without a check, so the link is
			// clickable only when a related record exists.
			linkLabel1.Enabled = Case.Related != null;
			// Walks Item, Schet and Status, which GetRequiredAttributes asks to be loaded. When
			// the code equals 5, the reject button is hidden entirely rather than disabled.
			if (Case.Item.Schet.Status.Code == 5)
			{
				rejectButton.Hide();
			}
			// A case that already has a result cannot be rejected again. Rejecting sets Result, so
			// reopening a rejected case leaves the button disabled.
			if (Case.Result != null)
			{
				rejectButton.Enabled = false;
			}
			base.OnFormLoaded();
		}
		
		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			attributes.Add(CaseEntity.Related);
			attributes.Add(CaseEntity.Item);
			// Supplies the Item, Schet and status chain that OnFormLoaded reads.
			attributes.AddPath(AttributePath.Create(CaseEntity.Item, ItemEntity.Schet, SchetEntity.StatusColumn));
			attributes.AddPath(AttributePath.Create(CaseEntity.Field16));
			return attributes;
		}
		
		private void OnRelatedLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			Case.Related.Show(true, null, this, AttributePath.Create(CaseEntity.Related));
		}
		
		private void OnItemLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			// Unlike the related link, this handler does not check for null and assumes Item is
			// set.
			Case.Item.Show(true, null, this, AttributePath.Create(CaseEntity.Item));
		}
		
		private void OnRejectClick(object sender, EventArgs args)
		{
			// The result must be assigned before SaveChanges so it is persisted, and the window
			// closes only after the save has run.
			Case.Result = (ItemResultsEntity)Case.Context.GetByCode("IDES.ITEM_REJECTED_BY_HAND", true);
			SaveChanges();
			CloseWindow();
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
