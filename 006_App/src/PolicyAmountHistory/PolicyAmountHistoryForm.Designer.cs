#pragma warning disable 1591
using PolicyAmountRecord = PolicyAmounts.PolicyAmountHistory;

namespace PolicyAmountHistory
{
    public partial class PolicyAmountHistoryForm : App.Base.DataFormBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GEst.UI.VCLibDateBox IntroductionDateDateBox3;
        private GEst.UI.DbcTextBox ReasonDbcTextBox;
        private System.Windows.Forms.Label IntroductionDateLabel;
        private System.Windows.Forms.Label AmountLabel;
        private System.Windows.Forms.Label ReasonLabel;

        private PolicyAmountRecord Record
        {
            get { return (PolicyAmountRecord)this.CurrentObject; }
        }

        public PolicyAmountHistoryForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.IntroductionDateDateBox3.BindAttribute(PolicyAmountRecord.IntroductionDate);
            this.AddBoundControl(this.IntroductionDateDateBox3);
            this.AmountNumBox.BindAttribute(PolicyAmountRecord.Amount);
            this.AddBoundControl(this.AmountNumBox);
            this.ReasonDbcTextBox.BindAttribute(PolicyAmountRecord.Reason);
            this.AddBoundControl(this.ReasonDbcTextBox);
        }

        public override void OnFormLoaded()
        {
            if (!this.ParentEntity.IsNew)
            {
                this.SetReadOnly(true);
            }
            base.OnFormLoaded();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyAmountHistoryForm));
            this.IntroductionDateLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.IntroductionDateDateBox3 = new GEst.UI.VCLibDateBox();
            this.AmountNumBox = new GEst.UI.DbcNumericUpDown();
            this.ReasonDbcTextBox = new GEst.UI.DbcTextBox();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IntroductionDateLabel
            // 
            this.IntroductionDateLabel.AutoSize = true;
            this.IntroductionDateLabel.Location = new System.Drawing.Point(3, 11);
            this.IntroductionDateLabel.Name = "IntroductionDateLabel";
            this.IntroductionDateLabel.Size = new System.Drawing.Size(84, 13);
            this.IntroductionDateLabel.TabIndex = 2;
            this.IntroductionDateLabel.Tag = "";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(204, 11);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(41, 13);
            this.AmountLabel.TabIndex = 4;
            this.AmountLabel.Tag = "";
            // 
            // ReasonLabel
            // 
            this.ReasonLabel.AutoSize = true;
            this.ReasonLabel.Location = new System.Drawing.Point(3, 37);
            this.ReasonLabel.Name = "ReasonLabel";
            this.ReasonLabel.Size = new System.Drawing.Size(50, 13);
            this.ReasonLabel.TabIndex = 6;
            this.ReasonLabel.Tag = "";
            // 
            // IntroductionDateDateBox3
            // 
            this.IntroductionDateDateBox3.CaptionText = null;
            this.IntroductionDateDateBox3.ReadOnlyDataBinding = false;
            this.IntroductionDateDateBox3.SelectAllOnEnter = true;
            this.IntroductionDateDateBox3.ReadOnly = true;
            this.IntroductionDateDateBox3.Location = new System.Drawing.Point(93, 8);
            this.IntroductionDateDateBox3.Name = "IntroductionDateDateBox3";
            this.IntroductionDateDateBox3.RENVIFENValueConverter = null;
            this.IntroductionDateDateBox3.Size = new System.Drawing.Size(105, 20);
            this.IntroductionDateDateBox3.TabIndex = 3;
            // 
            // AmountNumBox
            // 
            this.AmountNumBox.ReadOnlyDataBinding = false;
            this.AmountNumBox.Location = new System.Drawing.Point(251, 8);
            this.AmountNumBox.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.AmountNumBox.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.AmountNumBox.Name = "AmountNumBox";
            this.AmountNumBox.RENVIFENValueConverter = null;
            this.AmountNumBox.Size = new System.Drawing.Size(177, 20);
            this.AmountNumBox.TabIndex = 5;
            this.AmountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ReasonDbcTextBox
            // 
            this.ReasonDbcTextBox.Location = new System.Drawing.Point(93, 34);
            this.ReasonDbcTextBox.Multiline = true;
            this.ReasonDbcTextBox.Name = "ReasonDbcTextBox";
            this.ReasonDbcTextBox.RENVIFENValueConverter = null;
            this.ReasonDbcTextBox.Size = new System.Drawing.Size(335, 35);
            this.ReasonDbcTextBox.TabIndex = 7;
            // 
            // PolicyAmountHistoryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.IntroductionDateLabel);
            this.Controls.Add(this.IntroductionDateDateBox3);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.AmountNumBox);
            this.Controls.Add(this.ReasonLabel);
            this.Controls.Add(this.ReasonDbcTextBox);
            this.MaximumSize = new System.Drawing.Size(436, 79);
            this.MinimumSize = new System.Drawing.Size(436, 79);
            this.Name = "PolicyAmountHistoryForm";
            this.Size = new System.Drawing.Size(436, 79);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
#pragma warning restore 1591
