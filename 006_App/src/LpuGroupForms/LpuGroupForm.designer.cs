using System.ComponentModel;
using System.Windows.Forms;
using App.Base;
using GEst.UI;
using RENVIFEN.Entities;

namespace LpuGroupForms
{
    public class LpuGroupForm : DataFormBase
    {
        public LpuGroupForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.DataMember = LpuGroup.NameField;
            RegisterControl(NameDbcTextBox);
            LpuGroupComboBox.DataMember = LpuGroup.ParentGroupField;
            RegisterControl(LpuGroupComboBox);
        }

        #region Designer generated code

        private IContainer components;
        private Label NameLabel;
        private DbcTextBox NameDbcTextBox;
        private Label label3;
        private DbcLinkBox2 LpuGroupComboBox;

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
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LpuGroupForm));
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new GEst.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LpuGroupComboBox = new GEst.UI.DbcLinkBox2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 13);
            this.NameLabel.TabIndex = 10;
            this.NameLabel.Text = "";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(92, 7);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Postfix = null;
            this.NameDbcTextBox.Size = new System.Drawing.Size(392, 20);
            this.NameDbcTextBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "";
            // 
            // LpuGroupComboBox
            // 
            this.LpuGroupComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuGroupComboBox.Location = new System.Drawing.Point(92, 34);
            this.LpuGroupComboBox.Name = "LpuGroupComboBox";
            this.LpuGroupComboBox.Size = new System.Drawing.Size(392, 21);
            this.LpuGroupComboBox.TabIndex = 16;
            // 
            // LpuGroupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LpuGroupComboBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.MaximumSize = new System.Drawing.Size(497, 63);
            this.MinimumSize = new System.Drawing.Size(497, 63);
            this.Name = "LpuGroupForm";
            this.Size = new System.Drawing.Size(497, 63);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
