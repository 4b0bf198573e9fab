using System.Drawing;
using System.Windows.Forms;

namespace InsuredContact
{
    public class InsuredContactForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private GEst.UI.DbcTextBox ContactDbcTextBox;
        private System.Windows.Forms.Label ContactLabel;
        private System.Windows.Forms.Label ContactTypeLabel;
        private GEst.UI.DbcComboBoxTbl ContactTypeComboBox;

        private InsuredContactFormModel InsuredContactFormT
        {
            get { return (InsuredContactFormModel)Table; }
        }

        public InsuredContactForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ContactDbcTextBox.BindTo(InsuredContactFormModel.ContactField);
            RegisterControl(ContactDbcTextBox);
            ContactTypeComboBox.BindTo(InsuredContactFormModel.ContactTypeField);
            RegisterControl(ContactTypeComboBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ContactLabel = new System.Windows.Forms.Label();
            this.ContactTypeLabel = new System.Windows.Forms.Label();
            this.ContactDbcTextBox = new GEst.UI.DbcTextBox();
            this.ContactTypeComboBox = new GEst.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactLabel
            // 
            this.ContactLabel.AutoSize = true;
            this.ContactLabel.Location = new System.Drawing.Point(7, 34);
            this.ContactLabel.Name = "ContactLabel";
            this.ContactLabel.Size = new System.Drawing.Size(51, 13);
            this.ContactLabel.TabIndex = 2;
            this.ContactLabel.Text = "Контакт:";
            // 
            // ContactTypeLabel
            // 
            this.ContactTypeLabel.AutoSize = true;
            this.ContactTypeLabel.Location = new System.Drawing.Point(7, 7);
            this.ContactTypeLabel.Name = "ContactTypeLabel";
            this.ContactTypeLabel.Size = new System.Drawing.Size(78, 13);
            this.ContactTypeLabel.TabIndex = 0;
            this.ContactTypeLabel.Text = "Тип контакта:";
            // 
            // ContactDbcTextBox
            // 
            this.ContactDbcTextBox.Location = new System.Drawing.Point(91, 33);
            this.ContactDbcTextBox.Name = "ContactDbcTextBox";
            this.ContactDbcTextBox.Rus = ((bool?)(null));
            this.ContactDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ContactDbcTextBox.TabIndex = 3;
            // 
            // ContactTypeComboBox
            // 
            this.ContactTypeComboBox.AllowNull = true;
            this.ContactTypeComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.ContactTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContactTypeComboBox.FormattingEnabled = false;
            this.ContactTypeComboBox.Location = new System.Drawing.Point(91, 4);
            this.ContactTypeComboBox.Name = "ContactTypeComboBox";
            this.ContactTypeComboBox.KeySelectListItem = null;
            this.ContactTypeComboBox.Size = new System.Drawing.Size(224, 21);
            this.ContactTypeComboBox.TabIndex = 1;
            // 
            // InsuredContactForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ContactTypeComboBox);
            this.Controls.Add(this.ContactLabel);
            this.Controls.Add(this.ContactDbcTextBox);
            this.Controls.Add(this.ContactTypeLabel);
            this.MaximumSize = new System.Drawing.Size(330, 61);
            this.MinimumSize = new System.Drawing.Size(330, 61);
            this.Name = "InsuredContactForm";
            this.Size = new System.Drawing.Size(330, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
