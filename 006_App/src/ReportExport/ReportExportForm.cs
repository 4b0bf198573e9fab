/*
 * Edits a ReportExportRecord. CustomInitControls binds seven controls to record fields and
 * registers each one, while the date picker stays unbound and feeds only the apply button.
 * Pressing apply passes the helper object for this form and the picked date to jzw, and then
 * reloads the form's values. The export link writes the record's ErrorContent out under a new
 * GUID-based ".csv" name. Disposal goes through the same Singleton316 helper that ProgramInfoForm
 * uses.
 */
namespace ReportExport {
	
    public partial class ReportExportForm: App.Base.DataFormBase
    {
		private System.ComponentModel.IContainer components;
        private GEst.UI.VCLibDateBox dateBox;
        private GEst.UI.VCLibLinkBox linkBox1;
        private GEst.UI.DbcTextBox textBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel exportLinkLabel;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// This picker is not bound to the record, and its date is read only in applyButton_Click.
        /// </summary>
        private System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private GEst.UI.VCLibLinkBox linkBox2;

		private ReportExportRecord GetRecord()
		{
			return ((ReportExportRecord)(this.Entity));
		}

        public ReportExportForm()
		{
			DataLayer.ReminderLead.jzl(this);
		}
		
        protected override void CustomInitControls()
        {
			GEst.UI.ControlUtils.SetBindableField(this.dateBox, ReportExportRecord.__nd204d03ab6b1a53a7376a19a);
			this.RegisterControl((System.Windows.Forms.Control)this.dateBox);
			GEst.UI.ControlUtils.SetBindableField(this.linkBox1, ReportExportRecord.__n522efb97ba0cffc37da996eb);
			this.RegisterControl((System.Windows.Forms.Control)this.linkBox1);
			GEst.UI.ControlUtils.SetBindableField(linkBox2, ReportExportRecord.__n5475584a0db9c73c4bf12dcc);
			this.RegisterControl((System.Windows.Forms.Control)linkBox2);
			GEst.UI.ControlUtils.SetBindableField(this.textBox, ReportExportRecord.b5714724a31a4082b7cff95964fa9943);
			this.RegisterControl((System.Windows.Forms.Control)this.textBox);
			GEst.UI.ControlUtils.SetBindableField(this.dim, ReportExportRecord.b929ed6033ae4b4b9677eca1b7c87763);
			this.RegisterControl((System.Windows.Forms.Control)this.dim);
			GEst.UI.ControlUtils.SetBindableField(this.dit, ReportExportRecord.f11d60da78404d15bd9ce748b2d77652);
			this.RegisterControl((System.Windows.Forms.Control)this.dit);
			GEst.UI.ControlUtils.SetBindableField(this.diu, ReportExportRecord.__n20e6b69294b74dbe22c863cb);
			this.RegisterControl((System.Windows.Forms.Control)this.diu);
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext e)
        {
			// Starts from the helper's set and adds two attributes of this record on top of it.
			AttributeSet f = DataLayer.ayi.e89c1ba823904c018d46d087e12c0f2b(this, e);
			f.Add(ReportExportRecord.__nb391901c40052be7b9dac3a8);
			f.Add(ReportExportRecord.__n8ed99161fba790ba8733cd36);
			return f;
		}
		
		private void exportLinkLabel_LinkClicked(System.Object e, System.Windows.Forms.LinkLabelLinkClickedEventArgs f)
		{
			// ErrorContent is read from the record twice: once for this test and once more for the
			// export itself.
			if (!DataLayer.amd.iph(DataLayer.bbp.d413bea02f0d41a98af78d8aa9623878(this).Record.GetValue("ErrorContent"))) {
				// Convert.ToString gives an empty string for a null value, and the ?? "" covers
				// any other null. Each export gets a fresh GUID plus ".csv" as its name, so
				// repeated exports do not reuse a name.
				DataLayer.ReminderKind.jzu(System.Guid.NewGuid().ToString() + ".csv", DataLayer.ReminderScope.jzr().GetBytes(System.Convert.ToString(DataLayer.bbp.d413bea02f0d41a98af78d8aa9623878(this).Record.GetValue("ErrorContent")) ?? ""), null, true, false);
			}
		}
		
		private void applyButton_Click(System.Object e, System.EventArgs f)
		{
			// .Date drops the time, so a picked value of 14:35 becomes midnight of that day.
			// LoadValues runs only after jzw returns, so the form shows the values as they stand
			// after that call.
			DataLayer.ThemeSource.jzw(DataLayer.bbp.d413bea02f0d41a98af78d8aa9623878(this), this.datePicker.Value.Date);
			this.LoadValues();
		}

        protected override void Dispose(bool e)
        {
			if ((e && (this.components != null))) {
				components.Dispose();
			}
			DataLayer.Singleton316.jlb(this, e);
		}
	}
}
