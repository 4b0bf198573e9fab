using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using RENVIFEN.Entities;

namespace LpuDoctorForms
{
    public class LpuDoctorForm : DataFormBase
    {
        public LpuDoctorForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CodeDbcTextBox.DataMember = LpuDoctor.CodeField;
            RegisterControl(CodeDbcTextBox);
            FirstNameDbcTextBox.DataMember = LpuDoctor.FirstNameField;
            RegisterControl(FirstNameDbcTextBox);
            LastNameDbcTextBox.DataMember = LpuDoctor.LastNameField;
            RegisterControl(LastNameDbcTextBox);
            PatronymicDbcTextBox.DataMember = LpuDoctor.PatronymicField;
            RegisterControl(PatronymicDbcTextBox);
            DateBeginVCLibDateBox.DataMember = LpuDoctor.DateBeginField;
            RegisterControl(DateBeginVCLibDateBox);
            DateEndVCLibDateBox.DataMember = LpuDoctor.DateEndField;
            RegisterControl(DateEndVCLibDateBox);
        }

        #region Designer generated code

        private IContainer components;
        private Label CodeLabel;
        private DbcTextBox CodeDbcTextBox;
        private DbcTextBox LastNameDbcTextBox;
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox PatronymicDbcTextBox;
        private VCLibDateBox DateBeginVCLibDateBox;
        private VCLibDateBox DateEndVCLibDateBox;
        private Label FirstNameLabel;
        private Label DateBeginLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LpuDoctorForm));
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new GEst.UI.DbcTextBox();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new GEst.UI.DbcTextBox();
            this.LastNameDbcTextBox = new GEst.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new GEst.UI.DbcTextBox();
            this.DateBeginVCLibDateBox = new GEst.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new GEst.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 10);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 0;
            this.CodeLabel.Text = "";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(132, 7);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Postfix = null;
            this.CodeDbcTextBox.Size = new System.Drawing.Size(196, 20);
            this.CodeDbcTextBox.TabIndex = 1;
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 35);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(34, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(12, 61);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(100, 13);
            this.DateBeginLabel.TabIndex = 6;
            this.DateBeginLabel.Text = "";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(250, 32);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Postfix = null;
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(138, 20);
            this.FirstNameDbcTextBox.TabIndex = 4;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(132, 32);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Postfix = null;
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.LastNameDbcTextBox.TabIndex = 3;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(387, 32);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Postfix = null;
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(135, 20);
            this.PatronymicDbcTextBox.TabIndex = 5;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.AdditionalAttribute = null;
            this.DateBeginVCLibDateBox.EnableDelete = true;
            this.DateBeginVCLibDateBox.EnableOpen = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(132, 58);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.PassId = null;
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(196, 20);
            this.DateBeginVCLibDateBox.TabIndex = 7;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.AdditionalAttribute = null;
            this.DateEndVCLibDateBox.EnableDelete = true;
            this.DateEndVCLibDateBox.EnableOpen = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(334, 58);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.PassId = null;
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(188, 20);
            this.DateEndVCLibDateBox.TabIndex = 8;
            // 
            // LpuDoctorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = GEst.UI.FetchMode.Once;
            this.SaveBehaviour = GEst.UI.SaveBehaviour.OnAllCards;
            this.MaximumSize = new System.Drawing.Size(531, 92);
            this.MinimumSize = new System.Drawing.Size(531, 92);
            this.Name = "LpuDoctorForm";
            this.Size = new System.Drawing.Size(531, 92);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
