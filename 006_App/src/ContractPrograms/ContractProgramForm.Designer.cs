namespace ContractPrograms
{
    partial class ContractProgramForm
    {
        private GEst.UI.DbcComboBoxTbl ProgramComboBox;
        private GEst.UI.DbcNumBox AmountNumBox;
        private System.Windows.Forms.Label ProgramLabel;
        private System.Windows.Forms.LinkLabel ShowProgramDetailsLinkLabel;

        /// <summary>The program of a policy the form edits.</summary>
        private new ContractProgramRecord ParentEntity
        {
            get { return (ContractProgramRecord)this.Entity; }
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ProgramLabel = new System.Windows.Forms.Label();
            this.ProgramComboBox = new GEst.UI.DbcComboBoxTbl();
            this.ShowProgramDetailsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IntroductionDateLabel = new System.Windows.Forms.Label();
            this.IntroductionDateDateBox = new GEst.UI.VCLibDateBox();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.CostComboBox = new GEst.UI.DbcComboBoxTbl();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.AmountNumBox = new GEst.UI.DbcNumBox();
            this.ReasonLabel = new System.Windows.Forms.Label();
            this.ReasonTextBox = new GEst.UI.DbcTextBox();
            this.CashHeldGroupBox = new System.Windows.Forms.GroupBox();
            this.CashInCertificateDbcListView2 = new GEst.UI.DbcListView2();
            this.AddCashLinkPanel = new System.Windows.Forms.Panel();
            this.AddCashLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveCashLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddCashGroupBox = new System.Windows.Forms.GroupBox();
            this.CashValueLabel = new System.Windows.Forms.Label();
            this.CashValueDbcTextBox = new GEst.UI.DbcTextBox();
            this.ReductionCertificateLabel = new System.Windows.Forms.Label();
            this.LurtCutCertificateDbcTextBox = new GEst.UI.DbcTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.CashHeldGroupBox.SuspendLayout();
            this.AddCashLinkPanel.SuspendLayout();
            this.AddCashGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(this.ProgramLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgramComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ShowProgramDetailsLinkLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.IntroductionDateLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.IntroductionDateDateBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ValueLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.CostComboBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.AmountLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.AmountNumBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ReasonLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ReasonTextBox, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(460, 140);
            //
            // labels and fields
            //
            this.ProgramLabel.Text = "Программа";
            this.ProgramLabel.AutoSize = true;
            this.ProgramComboBox.Name = "ProgramComboBox";
            this.ProgramComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgramComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShowProgramDetailsLinkLabel.Name = "ShowProgramDetailsLinkLabel";
            this.ShowProgramDetailsLinkLabel.Text = "Подробно";
            this.ShowProgramDetailsLinkLabel.AutoSize = true;
            this.ShowProgramDetailsLinkLabel.Click += new System.EventHandler(this.ShowProgramDetails_Click);
            this.IntroductionDateLabel.Text = "Дата введения";
            this.IntroductionDateLabel.AutoSize = true;
            this.IntroductionDateDateBox.Name = "IntroductionDateDateBox";
            this.IntroductionDateDateBox.BindableField = "EffectiveDate";
            this.ValueLabel.Text = "Стоимость";
            this.ValueLabel.AutoSize = true;
            this.CostComboBox.Name = "CostComboBox";
            this.CostComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AmountLabel.Text = "Сумма";
            this.AmountLabel.AutoSize = true;
            this.AmountNumBox.Name = "AmountNumBox";
            this.AmountNumBox.BindableField = "Amount";
            this.ReasonLabel.Text = "Основание";
            this.ReasonLabel.AutoSize = true;
            this.ReasonTextBox.Name = "ReasonTextBox";
            this.ReasonTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // CashHeldGroupBox
            //
            this.CashHeldGroupBox.Controls.Add(this.CashInCertificateDbcListView2);
            this.CashHeldGroupBox.Controls.Add(this.AddCashLinkPanel);
            this.CashHeldGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CashHeldGroupBox.Name = "CashHeldGroupBox";
            this.CashHeldGroupBox.Text = "Движение суммы";
            this.CashInCertificateDbcListView2.Name = "CashInCertificateDbcListView2";
            this.CashInCertificateDbcListView2.BindableField = "PolicyAmountHistorys";
            this.CashInCertificateDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CashInCertificateDbcListView2.View = System.Windows.Forms.View.List;
            this.CashInCertificateDbcListView2.DoubleClick += new System.EventHandler(this.CashInCertificateDbcListView2_DoubleClick);
            this.CashInCertificateDbcListView2.AddLinkLabel = this.AddCashLinkLabel;
            this.CashInCertificateDbcListView2.DeleteLinkLabel = this.RemoveCashLinkLabel;
            this.AddCashLinkPanel.Controls.Add(this.RemoveCashLinkLabel);
            this.AddCashLinkPanel.Controls.Add(this.AddCashLinkLabel);
            this.AddCashLinkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AddCashLinkPanel.Height = 22;
            this.AddCashLinkPanel.Name = "AddCashLinkPanel";
            this.AddCashLinkLabel.Name = "AddCashLinkLabel";
            this.AddCashLinkLabel.Text = "Добавить";
            this.AddCashLinkLabel.AutoSize = true;
            this.AddCashLinkLabel.Location = new System.Drawing.Point(4, 4);
            this.RemoveCashLinkLabel.Text = "Удалить";
            this.RemoveCashLinkLabel.AutoSize = true;
            this.RemoveCashLinkLabel.Location = new System.Drawing.Point(80, 4);
            //
            // AddCashGroupBox
            //
            this.AddCashGroupBox.Controls.Add(this.CashValueLabel);
            this.AddCashGroupBox.Controls.Add(this.CashValueDbcTextBox);
            this.AddCashGroupBox.Controls.Add(this.ReductionCertificateLabel);
            this.AddCashGroupBox.Controls.Add(this.LurtCutCertificateDbcTextBox);
            this.AddCashGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AddCashGroupBox.Height = 76;
            this.AddCashGroupBox.Name = "AddCashGroupBox";
            this.AddCashGroupBox.Text = "Пополнение";
            this.CashValueLabel.Text = "Сумма";
            this.CashValueLabel.AutoSize = true;
            this.CashValueLabel.Location = new System.Drawing.Point(6, 22);
            this.CashValueDbcTextBox.Location = new System.Drawing.Point(130, 19);
            this.CashValueDbcTextBox.Name = "CashValueDbcTextBox";
            this.ReductionCertificateLabel.Text = "Справка";
            this.ReductionCertificateLabel.AutoSize = true;
            this.ReductionCertificateLabel.Location = new System.Drawing.Point(6, 48);
            this.LurtCutCertificateDbcTextBox.Location = new System.Drawing.Point(130, 45);
            this.LurtCutCertificateDbcTextBox.Name = "LurtCutCertificateDbcTextBox";
            //
            // ContractProgramForm
            //
            this.ClientSize = new System.Drawing.Size(460, 380);
            this.Controls.Add(this.CashHeldGroupBox);
            this.Controls.Add(this.AddCashGroupBox);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ContractProgramForm";
            this.Text = "Программа полиса";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.CashHeldGroupBox.ResumeLayout(false);
            this.AddCashLinkPanel.ResumeLayout(false);
            this.AddCashLinkPanel.PerformLayout();
            this.AddCashGroupBox.ResumeLayout(false);
            this.AddCashGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.RegisterControl(this.IntroductionDateDateBox);
            this.RegisterControl(this.AmountNumBox);
            this.RegisterControl(this.CashInCertificateDbcListView2);
        }

        #endregion
    }
}
