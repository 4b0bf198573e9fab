/*
 * A data-bound form for a SCHET_ZAP item, which can also be embedded in a host form.
 * CustomInitControls registers the item's field controls. It binds the list view only when
 * IsEnabled is true at that moment. The link label opens the Target of the item's Reference, and
 * GetRequiredAttributes adds that Target to the attributes to be loaded.
 */
using System.Windows.Forms;
using System.IO;

using VCLib.Common;

using GEst.UI;


using App.Base;

namespace App.Items
{
	public partial class ItemDetailsForm : DataFormBase
	{
		private System.ComponentModel.IContainer components;
		private DbcListView2 listView1;
		private Panel panel1;
		private Label label1;
		private Label label2;
		private VCLibLinkBox linkBox1;
		private Label label3;
		private DbcTextBox textBox1;
		private DbcTextBox textBox2;
		private DbcTextBox textBox3;
		private VCLibDateBox dateBox1;
		private Label label4;
		private LinkLabel linkLabel1;
		private Label label5;
		private DbcTextBox textBox4;
		private Label label6;
		private DbcTextBox textBox5;
		private DbcTextBox textBox6;
		private Label label7;
		internal GroupBox detailsGroup;
		
		/// <summary>
		/// Defaults to true, so the list view is bound unless a host clears this flag before
		/// initialization. InvoiceForm sets it from its IsDirty flag.
		/// </summary>
		private bool isEnabled = true;
		
		public bool IsEnabled
		{
			get { return isEnabled; }
			set { isEnabled = value; }
		}
		
		private SCHET_ZAP Item
		{
			get { return (SCHET_ZAP)CurrentEntity; }
		}
		
		public ItemDetailsForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// IsEnabled is read only here. Changing it after controls are initialized does not
			// bind or unbind the list.
			if (IsEnabled)
			{
				listView1.SetAttributePath(AttributePath.Create(ItemEntity.Field01));
				// The list view takes each row's colour from the "COLOR_TYPE" column.
				listView1.ColorColumn = "COLOR_TYPE";
				RegisterControl(listView1);
			}
			valueLabel1.SetAttribute(ItemEntity.Field02);
			RegisterControl(valueLabel1);
			linkBox1.SetAttribute(ItemEntity.Reference);
			RegisterControl(linkBox1);
			textBox1.SetAttribute(ItemEntity.Field03);
			RegisterControl(textBox1);
			textBox3.SetAttribute(ItemEntity.Field04);
			RegisterControl(textBox3);
			textBox2.SetAttribute(ItemEntity.Field05);
			RegisterControl(textBox2);
			dateBox1.SetAttribute(ItemEntity.Field06);
			RegisterControl(dateBox1);
			textBox6.SetAttribute(ItemEntity.Field07);
			RegisterControl(textBox6);
			textBox5.SetAttribute(ItemEntity.Field08);
			RegisterControl(textBox5);
			textBox4.SetAttribute(ItemEntity.Field09);
			RegisterControl(textBox4);
		}
		
		public override void OnFormLoaded()
		{
			SetControlsEnabled(true);
			// The link is enabled whenever Reference is set. The click handler checks Target
			// separately, since a reference may have no target.
			linkLabel1.Enabled = Item.Reference != null;
			base.OnFormLoaded();
		}
		
		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			// Adds the path under this form's BindingPath, so Reference.Target is loaded relative
			// to where the form is bound, for example under a case's Item when embedded.
			attributes.GetNested(BindingPath).AddPath(AttributePath.Create(ItemEntity.Reference, ReferenceFieldNames.Target));
			return attributes;
		}
		
		private void OnReferenceLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			if (Item.Reference.Target != null)
			{
				// Target is resolved to a record before being shown, using the same Reference and
				// Target path.
				Item.Reference.Target.Resolve(null).Show(true, null, this, AttributePath.Create(ItemEntity.Reference, ReferenceFieldNames.Target));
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
