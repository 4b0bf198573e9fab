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
			DataLayer.Singleton143.eef6a2de3a07484cb3455e4b2aa9737c(this.DatePicker, DataLayer.ow.glh().Date);
		}
		
		private void InputText_Validating(System.Object e, System.ComponentModel.CancelEventArgs f)
		{
			if (DataLayer.jp.ec387c8b791b4778aadb935d0047ba1f(DataLayer.PageBreakKind.e9934a2794964535a6c22737626d379e(this.InputText))) {
				DataLayer.Singleton153.gkv(this.errorProvider, this.InputText, "Значение не может быть пустым");
				return;
			}
			DataLayer.Singleton153.gkv(this.errorProvider, this.InputText, null);
		}
		
		private void InputText_Enter(System.Object e, System.EventArgs f)
		{
			if (DataLayer.rg.grr(DataLayer.PageBreakKind.e9934a2794964535a6c22737626d379e(this.InputText), "<Автоматически>")) {
				DataLayer.Singleton110.fvy(this.InputText, string.Empty);
				DataLayer.Singleton099.fyh(this, DataLayer.ij.fqv());
			}
		}

        protected override void Dispose(bool e)
        {
			if ((e && (this.components != null))) {
				DataLayer.Singleton046.f3617befba334435a465e52826d2a4e0(components);
			}
			DataLayer.Singleton159.iba(this, e);
		}
	}
}
