namespace ContractForms
{
    partial class ContractorForm
    {
        /// <summary>
        /// The designer half of the contractor card: its attributes (code, parent organization, names,
        /// numbers, contacts), the tabs of its actual and legal addresses with the links that pick and
        /// clear them, and the list of its subdivisions.
        /// </summary>
        private void InitializeComponent()
        {
            this.dbcButtonPanel1 = new System.Windows.Forms.Panel();
            this.CONTRACTOR = new GEst.UI.DbcListView2();
            this.dbcPanel1 = new System.Windows.Forms.Panel();
            this.UGRP_ID_DESC = new GEst.UI.DbcLinkBox2();
            this.comboBox2 = new GEst.UI.DbcComboBoxTbl();
            this.BID_GROUP_VS = new GEst.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DbcFormButtonPanel1 = new App.Services.Links.ServiceLinkForm();
            this.dbcFormButtonPanel2 = new App.Services.Links.ServiceLinkForm();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.dbcPanel2 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CITY = new System.Windows.Forms.Label();
            this.UGRP_ID_2 = new GEst.UI.DbcTextBox();
            this.SHORT_NAME = new GEst.UI.DbcTextBox();
            this.BID_ID = new GEst.UI.DbcTextBox();
            this.BID_PRICE = new GEst.UI.DbcTextBox();
            this.PHONE = new GEst.UI.DbcTextBox();
            this.FAX = new GEst.UI.DbcTextBox();
            this.BIDDER = new GEst.UI.DbcTextBox();
            this.WIN_BIDDER_NAME = new GEst.UI.DbcTextBox();
            this.ADDRESS_1 = new GEst.UI.DbcTextBox();
            this.STATUS = new GEst.UI.DbcTextBox();
            this.BID_TIMES = new GEst.UI.DbcTextBox();
            this.ADDRESS_2 = new GEst.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.dbcPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Код";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Головная организация";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Наименование";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "ИНН";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "КПП";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Телефоны";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(250, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Эл. почта";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 149);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Руководитель";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 175);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Ответственный";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 201);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "Рег. номер";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(250, 201);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "ОГРН";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "ОКПО";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Тип";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Адрес (свободно)";
            // 
            // CITY
            // 
            this.CITY.AutoSize = true;
            this.CITY.Location = new System.Drawing.Point(250, 19);
            this.CITY.Name = "CITY";
            this.CITY.Size = new System.Drawing.Size(110, 13);
            this.CITY.TabIndex = 14;
            this.CITY.Text = "Вид";
            // 
            // UGRP_ID_2
            // 
            this.UGRP_ID_2.Location = new System.Drawing.Point(130, 13);
            this.UGRP_ID_2.Name = "UGRP_ID_2";
            this.UGRP_ID_2.Size = new System.Drawing.Size(100, 20);
            this.UGRP_ID_2.TabIndex = 15;
            // 
            // SHORT_NAME
            // 
            this.SHORT_NAME.Location = new System.Drawing.Point(130, 65);
            this.SHORT_NAME.Name = "SHORT_NAME";
            this.SHORT_NAME.Size = new System.Drawing.Size(350, 20);
            this.SHORT_NAME.TabIndex = 16;
            // 
            // BID_ID
            // 
            this.BID_ID.Location = new System.Drawing.Point(130, 91);
            this.BID_ID.Name = "BID_ID";
            this.BID_ID.Size = new System.Drawing.Size(100, 20);
            this.BID_ID.TabIndex = 17;
            // 
            // BID_PRICE
            // 
            this.BID_PRICE.Location = new System.Drawing.Point(330, 91);
            this.BID_PRICE.Name = "BID_PRICE";
            this.BID_PRICE.Size = new System.Drawing.Size(150, 20);
            this.BID_PRICE.TabIndex = 18;
            // 
            // PHONE
            // 
            this.PHONE.Location = new System.Drawing.Point(130, 117);
            this.PHONE.Name = "PHONE";
            this.PHONE.Size = new System.Drawing.Size(100, 20);
            this.PHONE.TabIndex = 19;
            // 
            // FAX
            // 
            this.FAX.Location = new System.Drawing.Point(330, 117);
            this.FAX.Name = "FAX";
            this.FAX.Size = new System.Drawing.Size(150, 20);
            this.FAX.TabIndex = 20;
            // 
            // BIDDER
            // 
            this.BIDDER.Location = new System.Drawing.Point(130, 143);
            this.BIDDER.Name = "BIDDER";
            this.BIDDER.Size = new System.Drawing.Size(350, 20);
            this.BIDDER.TabIndex = 21;
            // 
            // WIN_BIDDER_NAME
            // 
            this.WIN_BIDDER_NAME.Location = new System.Drawing.Point(130, 169);
            this.WIN_BIDDER_NAME.Name = "WIN_BIDDER_NAME";
            this.WIN_BIDDER_NAME.Size = new System.Drawing.Size(350, 20);
            this.WIN_BIDDER_NAME.TabIndex = 22;
            // 
            // ADDRESS_1
            // 
            this.ADDRESS_1.Location = new System.Drawing.Point(130, 195);
            this.ADDRESS_1.Name = "ADDRESS_1";
            this.ADDRESS_1.Size = new System.Drawing.Size(100, 20);
            this.ADDRESS_1.TabIndex = 23;
            // 
            // STATUS
            // 
            this.STATUS.Location = new System.Drawing.Point(330, 195);
            this.STATUS.Name = "STATUS";
            this.STATUS.Size = new System.Drawing.Size(150, 20);
            this.STATUS.TabIndex = 24;
            // 
            // BID_TIMES
            // 
            this.BID_TIMES.Location = new System.Drawing.Point(130, 221);
            this.BID_TIMES.Name = "BID_TIMES";
            this.BID_TIMES.Size = new System.Drawing.Size(100, 20);
            this.BID_TIMES.TabIndex = 25;
            // 
            // ADDRESS_2
            // 
            this.ADDRESS_2.Location = new System.Drawing.Point(130, 247);
            this.ADDRESS_2.Name = "ADDRESS_2";
            this.ADDRESS_2.Size = new System.Drawing.Size(350, 20);
            this.ADDRESS_2.TabIndex = 26;
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(330, 13);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(150, 21);
            this.comboBox2.TabIndex = 27;
            // 
            // UGRP_ID_DESC
            // 
            this.UGRP_ID_DESC.Location = new System.Drawing.Point(130, 39);
            this.UGRP_ID_DESC.Name = "UGRP_ID_DESC";
            this.UGRP_ID_DESC.Size = new System.Drawing.Size(350, 20);
            this.UGRP_ID_DESC.TabIndex = 28;
            // 
            // BID_GROUP_VS
            // 
            this.BID_GROUP_VS.Location = new System.Drawing.Point(330, 221);
            this.BID_GROUP_VS.Name = "BID_GROUP_VS";
            this.BID_GROUP_VS.Size = new System.Drawing.Size(150, 21);
            this.BID_GROUP_VS.TabIndex = 29;
            // 
            // dbcPanel1
            // 
            this.dbcPanel1.Controls.Add(this.label1);
            this.dbcPanel1.Controls.Add(this.label13);
            this.dbcPanel1.Controls.Add(this.label5);
            this.dbcPanel1.Controls.Add(this.label4);
            this.dbcPanel1.Controls.Add(this.label6);
            this.dbcPanel1.Controls.Add(this.label8);
            this.dbcPanel1.Controls.Add(this.label16);
            this.dbcPanel1.Controls.Add(this.label17);
            this.dbcPanel1.Controls.Add(this.label18);
            this.dbcPanel1.Controls.Add(this.label19);
            this.dbcPanel1.Controls.Add(this.label20);
            this.dbcPanel1.Controls.Add(this.label2);
            this.dbcPanel1.Controls.Add(this.label11);
            this.dbcPanel1.Controls.Add(this.label3);
            this.dbcPanel1.Controls.Add(this.CITY);
            this.dbcPanel1.Controls.Add(this.UGRP_ID_2);
            this.dbcPanel1.Controls.Add(this.SHORT_NAME);
            this.dbcPanel1.Controls.Add(this.BID_ID);
            this.dbcPanel1.Controls.Add(this.BID_PRICE);
            this.dbcPanel1.Controls.Add(this.PHONE);
            this.dbcPanel1.Controls.Add(this.FAX);
            this.dbcPanel1.Controls.Add(this.BIDDER);
            this.dbcPanel1.Controls.Add(this.WIN_BIDDER_NAME);
            this.dbcPanel1.Controls.Add(this.ADDRESS_1);
            this.dbcPanel1.Controls.Add(this.STATUS);
            this.dbcPanel1.Controls.Add(this.BID_TIMES);
            this.dbcPanel1.Controls.Add(this.ADDRESS_2);
            this.dbcPanel1.Controls.Add(this.comboBox2);
            this.dbcPanel1.Controls.Add(this.UGRP_ID_DESC);
            this.dbcPanel1.Controls.Add(this.BID_GROUP_VS);
            this.dbcPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcPanel1.Name = "dbcPanel1";
            // 
            // linkLabel2 / linkLabel1: pick and clear the actual address
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 6);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(100, 13);
            this.linkLabel2.TabIndex = 30;
            this.linkLabel2.Text = "Выбрать адрес";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(120, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(100, 13);
            this.linkLabel1.TabIndex = 31;
            this.linkLabel1.Text = "Убрать адрес";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(6, 6);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(100, 13);
            this.linkLabel5.TabIndex = 32;
            this.linkLabel5.Text = "Выбрать адрес";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(120, 6);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(100, 13);
            this.linkLabel3.TabIndex = 33;
            this.linkLabel3.Text = "Убрать адрес";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // DbcFormButtonPanel1
            // 
            this.DbcFormButtonPanel1.IsDataForm = true;
            this.DbcFormButtonPanel1.Location = new System.Drawing.Point(6, 26);
            this.DbcFormButtonPanel1.Name = "DbcFormButtonPanel1";
            this.DbcFormButtonPanel1.Size = new System.Drawing.Size(470, 150);
            this.DbcFormButtonPanel1.TabIndex = 34;
            // 
            // dbcFormButtonPanel2
            // 
            this.dbcFormButtonPanel2.IsDataForm = true;
            this.dbcFormButtonPanel2.Location = new System.Drawing.Point(6, 26);
            this.dbcFormButtonPanel2.Name = "dbcFormButtonPanel2";
            this.dbcFormButtonPanel2.Size = new System.Drawing.Size(470, 150);
            this.dbcFormButtonPanel2.TabIndex = 35;
            // 
            // CONTRACTOR
            // 
            this.CONTRACTOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CONTRACTOR.Name = "CONTRACTOR";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dbcPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Реквизиты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.linkLabel2);
            this.tabPage2.Controls.Add(this.linkLabel1);
            this.tabPage2.Controls.Add(this.dbcFormButtonPanel2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Фактический адрес";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.linkLabel5);
            this.tabPage3.Controls.Add(this.linkLabel3);
            this.tabPage3.Controls.Add(this.DbcFormButtonPanel1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Юридический адрес";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // dbcPanel2: the card's tabs
            // 
            this.dbcPanel2.Controls.Add(this.tabControl1);
            this.dbcPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcPanel2.Name = "dbcPanel2";
            // 
            // panel2 / dbcButtonPanel1: the subdivisions
            // 
            this.dbcButtonPanel1.Controls.Add(this.CONTRACTOR);
            this.dbcButtonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbcButtonPanel1.Name = "dbcButtonPanel1";
            this.panel2.Controls.Add(this.dbcButtonPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 120);
            // 
            // ContractorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 430);
            this.Controls.Add(this.dbcPanel2);
            this.Controls.Add(this.panel2);
            this.Name = "ContractorForm";
            this.Text = "Контрагент";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.dbcPanel1.ResumeLayout(false);
            this.dbcPanel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
