namespace FormTemplates
{
	partial class TemplateDataForm
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private GEst.UI.DbcTextBox InvoiceNumberTextBox;
		private System.Windows.Forms.ComboBox AccountComboBox;
		private System.Windows.Forms.Label invoiceDateLabel;
		private System.Windows.Forms.CheckBox SharedCheckBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.invoiceDateLabel = new System.Windows.Forms.Label();
            this.AccountComboBox = new System.Windows.Forms.ComboBox();
            this.invoiceDateLabel1 = new System.Windows.Forms.Label();
            this.InvoiceNumberTextBox = new GEst.UI.DbcTextBox();
            this.SharedCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // invoiceDateLabel
            // 
            this.invoiceDateLabel.AutoSize = true;
            this.invoiceDateLabel.Location = new System.Drawing.Point(174, 29);
            this.invoiceDateLabel.Name = "invoiceDateLabel";
            this.invoiceDateLabel.Size = new System.Drawing.Size(0, 13);
            this.invoiceDateLabel.TabIndex = 12;
            // 
            // AccountComboBox
            // 
            this.AccountComboBox.Location = new System.Drawing.Point(105, 29);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(225, 21);
            this.AccountComboBox.TabIndex = 11;
            this.AccountComboBox.TextChanged += new System.EventHandler(this.AccountComboBox_TextChanged);
            this.SharedCheckBox.Location = new System.Drawing.Point(336, 31);
            this.SharedCheckBox.Name = "SharedCheckBox";
            this.SharedCheckBox.CheckedChanged += new System.EventHandler(this.SharedCheckBox_CheckedChanged);
            // 
            // invoiceDateLabel1
            // 
            this.invoiceDateLabel1.AutoSize = true;
            this.invoiceDateLabel1.Location = new System.Drawing.Point(7, 32);
            this.invoiceDateLabel1.Name = "invoiceDateLabel1";
            this.invoiceDateLabel1.Size = new System.Drawing.Size(93, 13);
            this.invoiceDateLabel1.TabIndex = 10;
            this.invoiceDateLabel1.Text = "Récapitulatif n°";
            // 
            // InvoiceNumberTextBox
            // 
            this.InvoiceNumberTextBox.DataType = GEst.UI.DbcTextBox.DbcFieldType.Numeric;
            this.InvoiceNumberTextBox.Location = new System.Drawing.Point(105, 4);
            this.InvoiceNumberTextBox.Name = "InvoiceNumberTextBox";
            this.InvoiceNumberTextBox.Size = new System.Drawing.Size(286, 20);
            this.InvoiceNumberTextBox.TabIndex = 8;
            // 
            // TemplateDataForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.invoiceDateLabel);
            this.Controls.Add(this.AccountComboBox);
            this.Controls.Add(this.invoiceDateLabel1);
            this.Controls.Add(this.InvoiceNumberTextBox);
            this.Controls.Add(this.SharedCheckBox);
            this.Name = "InvoiceForm";
            this.Size = new System.Drawing.Size(391, 55);
            ((System.ComponentModel.ISupportInitialize)(base.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.Windows.Forms.Label invoiceDateLabel1;
        #endregion
    }
}
