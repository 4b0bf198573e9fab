namespace App.Contracts.ContractEditor
{
	partial class ContractEditorForm
	{
        private GEst.UI.DbcComboBoxTbl currencyBox;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.numberTextBox = new GEst.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.codeTextBox = new GEst.UI.DbcTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.contractTypeComboBox = new GEst.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.organizationLinkBox = new GEst.UI.VCLibLinkBox();
            this.label18 = new System.Windows.Forms.Label();
            this.insurerLinkBox = new GEst.UI.VCLibLinkBox();
            this.label15 = new System.Windows.Forms.Label();
            this.parentContractLinkBox = new GEst.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.parentContractDateBox = new GEst.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.signDateBox = new GEst.UI.VCLibDateBox();
            this.label16 = new System.Windows.Forms.Label();
            this.startDateBox = new GEst.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.endDateBox = new GEst.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.closeDateBox = new GEst.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.amountTextBox = new GEst.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.limitTextBox = new GEst.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.advanceTextBox = new GEst.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.currencyBox = new GEst.UI.DbcComboBoxTbl();
            this.label17 = new System.Windows.Forms.Label();
            this.paymentTypeComboBox = new GEst.UI.DbcComboBoxTbl();
            this.label10 = new System.Windows.Forms.Label();
            this.termsNumberTextBox = new GEst.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.descriptionTextBox = new GEst.UI.DbcTextBox();
            this.noteTextBox = new GEst.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.servicesLink = new App.Services.Links.ServiceLinkForm();
			this.listView = new GEst.UI.DbcListView2();
			this.scheduleLinkLabel = new System.Windows.Forms.LinkLabel();
			this.priceListLinkLabel = new System.Windows.Forms.LinkLabel();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			//
			// groupBox1: the contract's fields
			//
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numberTextBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.codeTextBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.contractTypeComboBox);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.organizationLinkBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.insurerLinkBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.parentContractLinkBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.parentContractDateBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.signDateBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.startDateBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.endDateBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.closeDateBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.amountTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.limitTextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.advanceTextBox);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.currencyBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.paymentTypeComboBox);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.termsNumberTextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.noteTextBox);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 484;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Text = "Договор";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "Номер";
            this.numberTextBox.Location = new System.Drawing.Point(140, 8);
            this.numberTextBox.Name = "numberTextBox";
            this.numberTextBox.Size = new System.Drawing.Size(300, 20);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 37);
            this.label12.Name = "label12";
            this.label12.Text = "Код";
            this.codeTextBox.Location = new System.Drawing.Point(140, 34);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(300, 20);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 63);
            this.label11.Name = "label11";
            this.label11.Text = "Тип договора";
            this.contractTypeComboBox.Location = new System.Drawing.Point(140, 60);
            this.contractTypeComboBox.Name = "contractTypeComboBox";
            this.contractTypeComboBox.Size = new System.Drawing.Size(300, 20);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 89);
            this.label18.Name = "label18";
            this.label18.Text = "ЛПУ";
            this.organizationLinkBox.Location = new System.Drawing.Point(140, 86);
            this.organizationLinkBox.Name = "organizationLinkBox";
            this.organizationLinkBox.Size = new System.Drawing.Size(300, 20);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 115);
            this.label15.Name = "label15";
            this.label15.Text = "Страховщик";
            this.insurerLinkBox.Location = new System.Drawing.Point(140, 112);
            this.insurerLinkBox.Name = "insurerLinkBox";
            this.insurerLinkBox.Size = new System.Drawing.Size(300, 20);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 141);
            this.label7.Name = "label7";
            this.label7.Text = "Основной договор";
            this.parentContractLinkBox.Location = new System.Drawing.Point(140, 138);
            this.parentContractLinkBox.Name = "parentContractLinkBox";
            this.parentContractLinkBox.Size = new System.Drawing.Size(300, 20);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 167);
            this.label8.Name = "label8";
            this.label8.Text = "Дата основного";
            this.parentContractDateBox.Location = new System.Drawing.Point(140, 164);
            this.parentContractDateBox.Name = "parentContractDateBox";
            this.parentContractDateBox.Size = new System.Drawing.Size(300, 20);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 193);
            this.label16.Name = "label16";
            this.label16.Text = "Дата подписания";
            this.signDateBox.Location = new System.Drawing.Point(140, 190);
            this.signDateBox.Name = "signDateBox";
            this.signDateBox.Size = new System.Drawing.Size(300, 20);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 219);
            this.label5.Name = "label5";
            this.label5.Text = "Начало";
            this.startDateBox.Location = new System.Drawing.Point(140, 216);
            this.startDateBox.Name = "startDateBox";
            this.startDateBox.Size = new System.Drawing.Size(300, 20);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 245);
            this.label9.Name = "label9";
            this.label9.Text = "Окончание";
            this.endDateBox.Location = new System.Drawing.Point(140, 242);
            this.endDateBox.Name = "endDateBox";
            this.endDateBox.Size = new System.Drawing.Size(300, 20);
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 271);
            this.label14.Name = "label14";
            this.label14.Text = "Дата закрытия";
            this.closeDateBox.Location = new System.Drawing.Point(140, 268);
            this.closeDateBox.Name = "closeDateBox";
            this.closeDateBox.Size = new System.Drawing.Size(300, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 297);
            this.label2.Name = "label2";
            this.label2.Text = "Сумма";
            this.amountTextBox.Location = new System.Drawing.Point(140, 294);
            this.amountTextBox.Name = "amountTextBox";
            this.amountTextBox.Size = new System.Drawing.Size(300, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 323);
            this.label3.Name = "label3";
            this.label3.Text = "Лимит";
            this.limitTextBox.Location = new System.Drawing.Point(140, 320);
            this.limitTextBox.Name = "limitTextBox";
            this.limitTextBox.Size = new System.Drawing.Size(300, 20);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 349);
            this.label6.Name = "label6";
            this.label6.Text = "Аванс";
            this.advanceTextBox.Location = new System.Drawing.Point(140, 346);
            this.advanceTextBox.Name = "advanceTextBox";
            this.advanceTextBox.Size = new System.Drawing.Size(300, 20);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 375);
            this.label17.Name = "label17";
            this.label17.Text = "Валюта";
            this.currencyBox.Location = new System.Drawing.Point(140, 372);
            this.currencyBox.Name = "currencyBox";
            this.currencyBox.Size = new System.Drawing.Size(300, 20);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 401);
            this.label10.Name = "label10";
            this.label10.Text = "Вид оплаты";
            this.paymentTypeComboBox.Location = new System.Drawing.Point(140, 398);
            this.paymentTypeComboBox.Name = "paymentTypeComboBox";
            this.paymentTypeComboBox.Size = new System.Drawing.Size(300, 20);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 427);
            this.label13.Name = "label13";
            this.label13.Text = "Номер условий";
            this.termsNumberTextBox.Location = new System.Drawing.Point(140, 424);
            this.termsNumberTextBox.Name = "termsNumberTextBox";
            this.termsNumberTextBox.Size = new System.Drawing.Size(300, 20);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 453);
            this.label4.Name = "label4";
            this.label4.Text = "Примечание";
            this.noteTextBox.Location = new System.Drawing.Point(140, 450);
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(300, 20);
			//
			// groupBox4: the description
			//
			this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.descriptionTextBox.Multiline = true;
			this.descriptionTextBox.Name = "descriptionTextBox";
			this.groupBox4.Controls.Add(this.descriptionTextBox);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Text = "Описание";
			//
			// groupBox3: the schedule and the price list
			//
			this.scheduleLinkLabel.AutoSize = true;
			this.scheduleLinkLabel.Location = new System.Drawing.Point(8, 20);
			this.scheduleLinkLabel.Name = "scheduleLinkLabel";
			this.scheduleLinkLabel.Text = "График платежей";
			this.scheduleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.scheduleLinkLabel_LinkClicked);
			this.priceListLinkLabel.AutoSize = true;
			this.priceListLinkLabel.Location = new System.Drawing.Point(160, 20);
			this.priceListLinkLabel.Name = "priceListLinkLabel";
			this.priceListLinkLabel.Text = "Прейскурант";
			this.priceListLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.priceListLinkLabel_LinkClicked);
			this.groupBox3.Controls.Add(this.scheduleLinkLabel);
			this.groupBox3.Controls.Add(this.priceListLinkLabel);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox3.Height = 46;
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Text = "Оплата";
			//
			// groupBox2: the services
			//
			this.servicesLink.TopLevel = false;
			this.servicesLink.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.servicesLink.Dock = System.Windows.Forms.DockStyle.Fill;
			this.servicesLink.Name = "servicesLink";
			this.servicesLink.Visible = true;
			this.listView.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listView.Height = 80;
			this.listView.Name = "listView";
			this.listView.View = System.Windows.Forms.View.Details;
			this.groupBox2.Controls.Add(this.servicesLink);
			this.groupBox2.Controls.Add(this.listView);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Text = "Услуги";
			//
			// splitContainer
			//
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.groupBox4);
			this.splitContainer.Panel1.Controls.Add(this.groupBox3);
			this.splitContainer.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer.Size = new System.Drawing.Size(900, 664);
			this.splitContainer.SplitterDistance = 460;
			//
			// refreshTimer
			//
			this.refreshTimer.Interval = 1000;
			this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
			//
			// ContractEditorForm
			//
			this.ClientSize = new System.Drawing.Size(900, 664);
			this.Controls.Add(this.splitContainer);
			this.Name = "ContractEditorForm";
			this.Text = "Договор ЛПУ";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
