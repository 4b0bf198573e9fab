namespace App.Views.ContractDetails
{
    partial class ContractDetailsForm
    {
        private GEst.UI.DbcTextBox contractNumberText;
        private GEst.UI.DbcTextBox directionNameText;
        private System.Windows.Forms.Label contractNumberLabel;
        private System.Windows.Forms.Label directionNameLabel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.contractNumberLabel = new System.Windows.Forms.Label();
            this.contractNumberText = new GEst.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.contractProg1 = new GEst.UI.DbcLinkBox2();
            this.label3 = new System.Windows.Forms.Label();
            this.dbcTextBox1 = new GEst.UI.DbcTextBox();
            this.reportPer = new System.Windows.Forms.Label();
            this.dbcLinkBox2_1 = new GEst.UI.DbcLinkBox2();
            this.directionNameLabel = new System.Windows.Forms.Label();
            this.directionNameText = new GEst.UI.DbcTextBox();
            this.bitCheckPaymentLabel = new System.Windows.Forms.Label();
            this.bitCheckBitCheckedListBox1 = new GEst.UI.DbcBitCheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.operInsSumHistoryControlRu = new ExceptionConditions.ExceptionConditionForm();
            this.operInsSumHistoryControlCur = new ExceptionConditions.ExceptionConditionForm();
            this.operInsSumHistoryControlAll = new ExceptionConditions.ExceptionConditionForm();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1: the program's fields
            //
            this.contractNumberLabel.AutoSize = true;
            this.contractNumberLabel.Location = new System.Drawing.Point(8, 11);
            this.contractNumberLabel.Text = "Номер договора";
            this.contractNumberText.Location = new System.Drawing.Point(150, 8);
            this.contractNumberText.Name = "contractNumberText";
            this.contractNumberText.Size = new System.Drawing.Size(300, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Text = "Программа";
            this.contractProg1.Location = new System.Drawing.Point(150, 34);
            this.contractProg1.Name = "contractProg1";
            this.contractProg1.Size = new System.Drawing.Size(300, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 63);
            this.label3.Text = "Код";
            this.dbcTextBox1.Location = new System.Drawing.Point(150, 60);
            this.dbcTextBox1.Name = "dbcTextBox1";
            this.dbcTextBox1.Size = new System.Drawing.Size(120, 20);
            this.reportPer.AutoSize = true;
            this.reportPer.Location = new System.Drawing.Point(8, 89);
            this.reportPer.Text = "Отчётный период";
            this.dbcLinkBox2_1.Location = new System.Drawing.Point(150, 86);
            this.dbcLinkBox2_1.Name = "dbcLinkBox2_1";
            this.dbcLinkBox2_1.Size = new System.Drawing.Size(300, 20);
            this.directionNameLabel.AutoSize = true;
            this.directionNameLabel.Location = new System.Drawing.Point(8, 115);
            this.directionNameLabel.Text = "Направление";
            this.directionNameText.Location = new System.Drawing.Point(150, 112);
            this.directionNameText.Name = "directionNameText";
            this.directionNameText.ReadOnly = true;
            this.directionNameText.Size = new System.Drawing.Size(300, 20);
            this.bitCheckPaymentLabel.AutoSize = true;
            this.bitCheckPaymentLabel.Location = new System.Drawing.Point(8, 141);
            this.bitCheckPaymentLabel.Text = "Оплата";
            this.bitCheckBitCheckedListBox1.Location = new System.Drawing.Point(150, 138);
            this.bitCheckBitCheckedListBox1.Name = "bitCheckBitCheckedListBox1";
            this.bitCheckBitCheckedListBox1.Size = new System.Drawing.Size(300, 49);
            this.bitCheckBitCheckedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.bitCheckBitCheckedListBox1_Changed);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 195);
            this.label6.Text = "Условия";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(460, 11);
            this.panel1.Controls.Add(this.contractNumberLabel);
            this.panel1.Controls.Add(this.contractNumberText);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.contractProg1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dbcTextBox1);
            this.panel1.Controls.Add(this.reportPer);
            this.panel1.Controls.Add(this.dbcLinkBox2_1);
            this.panel1.Controls.Add(this.directionNameLabel);
            this.panel1.Controls.Add(this.directionNameText);
            this.panel1.Controls.Add(this.bitCheckPaymentLabel);
            this.panel1.Controls.Add(this.bitCheckBitCheckedListBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 214;
            this.panel1.Name = "panel1";
            //
            // the three condition lists, each on its page
            //
            this.operInsSumHistoryControlRu.TopLevel = false;
            this.operInsSumHistoryControlRu.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.operInsSumHistoryControlRu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operInsSumHistoryControlRu.Name = "operInsSumHistoryControlRu";
            this.operInsSumHistoryControlRu.Visible = true;
            this.operInsSumHistoryControlCur.TopLevel = false;
            this.operInsSumHistoryControlCur.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.operInsSumHistoryControlCur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operInsSumHistoryControlCur.Name = "operInsSumHistoryControlCur";
            this.operInsSumHistoryControlCur.Visible = true;
            this.operInsSumHistoryControlAll.TopLevel = false;
            this.operInsSumHistoryControlAll.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.operInsSumHistoryControlAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operInsSumHistoryControlAll.Name = "operInsSumHistoryControlAll";
            this.operInsSumHistoryControlAll.Visible = true;
            this.tabPage1.Controls.Add(this.operInsSumHistoryControlRu);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Условия 1";
            this.tabPage2.Controls.Add(this.operInsSumHistoryControlCur);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Условия 2";
            this.tabPage3.Controls.Add(this.operInsSumHistoryControlAll);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Условия 3";
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            //
            // ContractDetailsForm
            //
            this.ClientSize = new System.Drawing.Size(620, 460);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "ContractDetailsForm";
            this.Text = "Программа договора";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
