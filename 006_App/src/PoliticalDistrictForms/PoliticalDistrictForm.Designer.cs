using System.Windows.Forms;
using System.Drawing;
using PoliticalDistrictFormModel = Geo.PoliticalDistricts.PoliticalDistrict;

namespace PoliticalDistrictForms
{
    public partial class PoliticalDistrictForm : App.Base.DataFormBase
    {
        private System.ComponentModel.IContainer components;
        private GEst.UI.VCLibLinkBox CityAKUZLinkBox;
        private GEst.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label NameLabel;

        private PoliticalDistrictFormModel PoliticalDistrictFormT
        {
            get { return (PoliticalDistrictFormModel)this.Table; }
        }

        public PoliticalDistrictForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CityAKUZLinkBox.BindTo(PoliticalDistrictFormModel.CityField);
            this.RegisterControl(this.CityAKUZLinkBox);
            this.CodeAKUZNumBox.BindTo(PoliticalDistrictFormModel.CodeField);
            this.RegisterControl(this.CodeAKUZNumBox);
            this.NameDbcTextBox.BindTo(PoliticalDistrictFormModel.NameField);
            this.RegisterControl(this.NameDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CityLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.CityAKUZLinkBox = new GEst.UI.VCLibLinkBox();
            this.CodeAKUZNumBox = new GEst.UI.VCLibNumBox();
            this.NameDbcTextBox = new GEst.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CityLabel
            // 
            this.CityLabel.AutoSize = true;
            this.CityLabel.Location = new System.Drawing.Point(12, 10);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(105, 13);
            this.CityLabel.TabIndex = 0;
            this.CityLabel.Text = "Адм.-территор. ед.:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 35);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Код:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 60);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Наименование:";
            // 
            // CityAKUZLinkBox
            // 
            this.CityAKUZLinkBox.AllowDrop = true;
            this.CityAKUZLinkBox.CharsCannotEntered = "";
            this.CityAKUZLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CityAKUZLinkBox.Location = new System.Drawing.Point(123, 10);
            this.CityAKUZLinkBox.Name = "CityAKUZLinkBox";
            this.CityAKUZLinkBox.Size = new System.Drawing.Size(274, 20);
            this.CityAKUZLinkBox.TabIndex = 1;
            // 
            // CodeAKUZNumBox
            // 
            this.CodeAKUZNumBox.AutoSizeFont = false;
            this.CodeAKUZNumBox.Location = new System.Drawing.Point(123, 35);
            this.CodeAKUZNumBox.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeAKUZNumBox.Name = "CodeAKUZNumBox";
            this.CodeAKUZNumBox.Rus = ((bool?)(null));
            this.CodeAKUZNumBox.Size = new System.Drawing.Size(274, 20);
            this.CodeAKUZNumBox.TabIndex = 3;
            this.CodeAKUZNumBox.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(123, 60);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Rus = ((bool?)(null));
            this.NameDbcTextBox.Size = new System.Drawing.Size(274, 20);
            this.NameDbcTextBox.TabIndex = 5;
            // 
            // PoliticalDistrictForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CityLabel);
            this.Controls.Add(this.CityAKUZLinkBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.MaximumSize = new System.Drawing.Size(407, 91);
            this.MinimumSize = new System.Drawing.Size(407, 91);
            this.Name = "PoliticalDistrictForm";
            this.Size = new System.Drawing.Size(407, 91);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
