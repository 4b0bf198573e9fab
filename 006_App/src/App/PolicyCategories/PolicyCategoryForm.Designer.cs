namespace App.PolicyCategories
{
    partial class PolicyCategoryForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyCategoryForm));
            this.CodeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.ParentIDLabel = new System.Windows.Forms.Label();
            this.CodeDbcTextBox = new GEst.UI.DbcTextBox();
            this.NameDbcTextBox = new GEst.UI.DbcTextBox();
            this.DateBeginDateBox3 = new GEst.UI.VCLibDateBox();
            this.DateEndDateBox3 = new GEst.UI.VCLibDateBox();
            this.IsActiveDbcCheckBox = new GEst.UI.DbcCheckBox();
            this.ParentIDLinkBox = new GEst.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(384, 8);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(26, 13);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(1, 8);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(1, 36);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(94, 13);
            this.DateBeginLabel.TabIndex = 4;
            this.DateBeginLabel.Text = "";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(256, 36);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(62, 13);
            this.DateEndLabel.TabIndex = 6;
            this.DateEndLabel.Text = "";
            // 
            // ParentIDLabel
            // 
            this.ParentIDLabel.AutoSize = true;
            this.ParentIDLabel.Location = new System.Drawing.Point(0, 63);
            this.ParentIDLabel.Name = "ParentIDLabel";
            this.ParentIDLabel.Size = new System.Drawing.Size(104, 13);
            this.ParentIDLabel.TabIndex = 8;
            this.ParentIDLabel.Text = "";
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(416, 5);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.PropertyName = null;
            this.CodeDbcTextBox.Size = new System.Drawing.Size(104, 20);
            this.CodeDbcTextBox.TabIndex = 3;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(110, 5);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.PropertyName = null;
            this.NameDbcTextBox.Size = new System.Drawing.Size(268, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DateBeginDateBox3
            // 
            this.DateBeginDateBox3.BackgroundImage = null;
            this.DateBeginDateBox3.Checked = false;
            this.DateBeginDateBox3.ShowCheckBox = true;
            this.DateBeginDateBox3.Location = new System.Drawing.Point(110, 33);
            this.DateBeginDateBox3.Name = "DateBeginDateBox3";
            this.DateBeginDateBox3.PropertyName = null;
            this.DateBeginDateBox3.Size = new System.Drawing.Size(140, 20);
            this.DateBeginDateBox3.TabIndex = 5;
            // 
            // DateEndDateBox3
            // 
            this.DateEndDateBox3.BackgroundImage = null;
            this.DateEndDateBox3.Checked = false;
            this.DateEndDateBox3.ShowCheckBox = true;
            this.DateEndDateBox3.Location = new System.Drawing.Point(324, 33);
            this.DateEndDateBox3.Name = "DateEndDateBox3";
            this.DateEndDateBox3.PropertyName = null;
            this.DateEndDateBox3.Size = new System.Drawing.Size(196, 20);
            this.DateEndDateBox3.TabIndex = 7;
            // 
            // IsActiveDbcCheckBox
            // 
            this.IsActiveDbcCheckBox.AutoSize = true;
            this.IsActiveDbcCheckBox.Location = new System.Drawing.Point(452, 59);
            this.IsActiveDbcCheckBox.Name = "IsActiveDbcCheckBox";
            this.IsActiveDbcCheckBox.PropertyName = null;
            this.IsActiveDbcCheckBox.Size = new System.Drawing.Size(68, 17);
            this.IsActiveDbcCheckBox.TabIndex = 10;
            this.IsActiveDbcCheckBox.Text = "";
            this.IsActiveDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ParentIDLinkBox
            // 
            this.ParentIDLinkBox.AutoSelection = true;
            this.ParentIDLinkBox.EntityProperty = "";
            this.ParentIDLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ParentIDLinkBox.Location = new System.Drawing.Point(110, 59);
            this.ParentIDLinkBox.Name = "ParentIDLinkBox";
            this.ParentIDLinkBox.Size = new System.Drawing.Size(336, 20);
            this.ParentIDLinkBox.TabIndex = 9;
            // 
            // PolicyCategoryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginDateBox3);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndDateBox3);
            this.Controls.Add(this.IsActiveDbcCheckBox);
            this.Controls.Add(this.ParentIDLabel);
            this.Controls.Add(this.ParentIDLinkBox);
            this.MaximumSize = new System.Drawing.Size(523, 85);
            this.MinimumSize = new System.Drawing.Size(523, 85);
            this.Name = "PolicyCategoryForm";
            this.Size = new System.Drawing.Size(523, 85);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CodeLabel;
        private GEst.UI.DbcTextBox CodeDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private GEst.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private GEst.UI.VCLibDateBox DateBeginDateBox3;
        private System.Windows.Forms.Label DateEndLabel;
        private GEst.UI.VCLibDateBox DateEndDateBox3;
        private GEst.UI.DbcCheckBox IsActiveDbcCheckBox;
        private GEst.UI.VCLibLinkBox ParentIDLinkBox;
        private System.Windows.Forms.Label ParentIDLabel;
    }
}
