namespace Settings2
{
    partial class ProfileForm
    {
        private GEst.UI.DbcNumBox linkImpl;

        internal void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lbeOwner = new GEst.UI.DbcLinkBox2();
            this.label2 = new System.Windows.Forms.Label();
            this.linkImpl = new GEst.UI.DbcNumBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panImpl = new ExceptionConditions.ExceptionConditionForm();
            this.panCmdSet = new ExceptionConditions.ExceptionConditionForm();
            this.lbeTables = new ExceptionConditions.ExceptionConditionForm();
            this.txtExpression = new GEst.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nmrValidDate = new GEst.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nmrInvalidDate = new GEst.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbAutoIncreased = new GEst.UI.DbcCheckBox();
            this.dlvFields = new GEst.UI.DbcListView2();
            this.label6 = new System.Windows.Forms.Label();
            this.pulImplOwner = new GEst.UI.DbcLinkBox2();
            this.label7 = new System.Windows.Forms.Label();
            this.chkTables = new GEst.UI.DbcBitCheckedListBox();
            this.chkOnlyAutoIncreased = new GEst.UI.DbcCheckBox();
            this.SuspendLayout();
            // 
            // panel1: the contract's number, LPU, dates, sum, insurer and flags
            // 
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7 };
            System.Windows.Forms.Control[] boxes = { this.txtExpression, this.lbeOwner, this.nmrValidDate, this.nmrInvalidDate, this.linkImpl, this.pulImplOwner, this.chkTables };
            string[] names = { "NumberBox", "LpuBox", "DateBeginBox", "DateEndBox", "MoneyLimitBox", "InsuranceCompanyBox", "FlagsBox" };
            string[] texts = { "Номер", "ЛПУ", "Начало", "Окончание", "Лимит", "Страховая", "Признаки" };
            for (int i = 0; i < boxes.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(8, 11 + i * 26);
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(110, 8 + i * 26);
                boxes[i].Name = names[i];
                boxes[i].Size = new System.Drawing.Size(300, 20);
                this.panel1.Controls.Add(labels[i]);
                this.panel1.Controls.Add(boxes[i]);
            }
            this.chkTables.Size = new System.Drawing.Size(300, 44);
            this.chbAutoIncreased.Location = new System.Drawing.Point(110, 214);
            this.chbAutoIncreased.Name = "IsActiveBox";
            this.chbAutoIncreased.Text = "Действует";
            this.chkOnlyAutoIncreased.Location = new System.Drawing.Point(250, 214);
            this.chkOnlyAutoIncreased.Name = "EnableTaxesBox";
            this.chkOnlyAutoIncreased.Text = "Налоги";
            this.panel1.Controls.Add(this.chbAutoIncreased);
            this.panel1.Controls.Add(this.chkOnlyAutoIncreased);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 244;
            this.panel1.Name = "panel1";
            this.lbeOwner.ValueChosen += (sender, e) => this.WriteValues();
            this.lbeOwner.ValueChosen += new System.EventHandler(this.OnOwnerKindChanged);
            // 
            // tabControl1: the contract's conditions (each with the command that edits it) and its units
            // 
            System.Windows.Forms.TabPage[] conditionPages = { this.tabPage1, this.tabPage2, this.tabPage4 };
            ExceptionConditions.ExceptionConditionForm[] conditions = { this.panImpl, this.panCmdSet, this.lbeTables };
            System.EventHandler[] commands = { this.OnFirstCommand, this.OnSecondCommand, this.OnThirdCommand };
            string[] pageTexts = { "Исключения", "Направления", "Услуги" };
            for (int i = 0; i < conditions.Length; i++)
            {
                conditions[i].TopLevel = false;
                conditions[i].FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                conditions[i].Dock = System.Windows.Forms.DockStyle.Fill;
                conditions[i].Visible = true;
                System.Windows.Forms.Button edit = new System.Windows.Forms.Button { Text = "Изменить условие", Dock = System.Windows.Forms.DockStyle.Bottom, Name = "EditCondition" + (i + 1) };
                edit.Click += commands[i];
                conditionPages[i].Text = pageTexts[i];
                conditionPages[i].Controls.Add(conditions[i]);
                conditionPages[i].Controls.Add(edit);
            }
            this.tabPage3.Text = "Договоры";
            this.dlvFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlvFields.Name = "UnitsList";
            this.tabPage3.Controls.Add(this.dlvFields);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.OnRefreshTabs);
            // 
            // ProfileForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 480);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "ProfileForm";
            this.Text = "Договор ЛПУ";
            this.ResumeLayout(false);
        }
    }
}
