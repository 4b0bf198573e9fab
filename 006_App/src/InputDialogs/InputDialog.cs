/*
 * A small input form with a text box and a date picker, and the date starts at today. The text box
 * shows an error icon when it is left empty, and it clears the "<Автоматически>" placeholder when
 * it gets focus.
 */
namespace InputDialogs {
	
    public partial class InputDialog: System.Windows.Forms.Form
    {
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        public System.Windows.Forms.TextBox InputText;
        public System.Windows.Forms.DateTimePicker DatePicker;
		private System.Windows.Forms.ErrorProvider errorProvider;

        public InputDialog()
        {
            DataLayer.ToolStripRender.kam(this);
			// This keeps only the date part, so the preset is today at midnight. It needs
			// DatePicker to be non-null once kam(this) has returned.
			this.DatePicker.Value = System.DateTime.Now.Date;
		}
		
		private void InputText_Validating(System.Object e, System.ComponentModel.CancelEventArgs f)
		{
			// Both empty and null text raise the error. The Cancel flag is left untouched, so
			// focus can still leave the box.
			if (string.IsNullOrEmpty(this.InputText.Text)) {
				this.errorProvider.SetError(this.InputText, "Значение не может быть пустым");
				return;
			}
			DataLayer.Singleton153.gkv(this.errorProvider, this.InputText, null);
		}
		
		private void InputText_Enter(System.Object e, System.EventArgs f)
		{
			if (this.InputText.Text == "<Автоматически>") {
				this.InputText.Text = string.Empty;
				this.ForeColor = System.Drawing.SystemColors.WindowText;
			}
		}

        protected override void Dispose(bool e)
        {
			if ((e && (this.components != null))) {
				components.Dispose();
			}
			DataLayer.Singleton159.iba(this, e);
		}
	}
}
