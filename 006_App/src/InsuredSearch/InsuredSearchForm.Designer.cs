namespace InsuredSearch
{
  partial class InsuredSearchForm
  {
    /// <summary>
    ///   The designer half: the search box of the insured person with its policy and company below.
    /// </summary>
    internal void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.txtFamily = new GEst.UI.DbcTextBox();
      this.button2 = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtFullName = new GEst.UI.DbcTextBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.dbcBirthday = new GEst.UI.VCLibDateBox();
      this.label4 = new System.Windows.Forms.Label();
      this.SeriesBox = new GEst.UI.DbcTextBox();
      this.txtPolicy = new GEst.UI.DbcTextBox();
      this.NameBox = new GEst.UI.DbcTextBox();
      this.TypeCombo = new GEst.UI.DbcComboBoxTbl();
      this.label5 = new System.Windows.Forms.Label();
      this.txtCompany = new GEst.UI.DbcTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.tmrUiRefresher = new System.Windows.Forms.Timer(this.components);
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // groupBox1: the search line (family name, name, patronymic, year or a policy number)
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.txtFamily);
      this.groupBox1.Controls.Add(this.button2);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(520, 48);
      this.groupBox1.Text = "Поиск застрахованного";
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 21);
      this.label1.Name = "label1";
      this.label1.Text = "Ф.И.О., год / полис:";
      this.txtFamily.Location = new System.Drawing.Point(130, 18);
      this.txtFamily.Name = "txtFamily";
      this.txtFamily.Size = new System.Drawing.Size(340, 20);
      this.txtFamily.TabIndex = 0;
      this.txtFamily.Enter += new System.EventHandler(this.__OnSurnameEnter);
      this.txtFamily.Leave += new System.EventHandler(this.__OnSurnameLeave);
      this.txtFamily.KeyDown += new System.Windows.Forms.KeyEventHandler(this.__OnPreviewKeyDown);
      this.button2.Location = new System.Drawing.Point(476, 16);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(32, 23);
      this.button2.TabIndex = 1;
      this.button2.Text = "...";
      this.button2.Click += new System.EventHandler(this.__OnReSearchBtnClick);
      // groupBox2: the insured person found and the policy
      this.groupBox2.Controls.Add(this.label2);
      this.groupBox2.Controls.Add(this.txtFullName);
      this.groupBox2.Controls.Add(this.button1);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Controls.Add(this.dbcBirthday);
      this.groupBox2.Controls.Add(this.label4);
      this.groupBox2.Controls.Add(this.SeriesBox);
      this.groupBox2.Controls.Add(this.txtPolicy);
      this.groupBox2.Controls.Add(this.NameBox);
      this.groupBox2.Controls.Add(this.TypeCombo);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Controls.Add(this.txtCompany);
      this.groupBox2.Controls.Add(this.label6);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(520, 130);
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 20);
      this.label2.Name = "label2";
      this.label2.Text = "Ф.И.О.:";
      this.txtFullName.Location = new System.Drawing.Point(130, 17);
      this.txtFullName.Name = "txtFullName";
      this.txtFullName.ReadOnly = true;
      this.txtFullName.Size = new System.Drawing.Size(340, 20);
      this.txtFullName.TabIndex = 2;
      this.button1.Location = new System.Drawing.Point(476, 15);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(32, 23);
      this.button1.TabIndex = 3;
      this.button1.Text = "...";
      this.button1.Click += new System.EventHandler(this.__OnPersonChanged);
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(8, 46);
      this.label3.Name = "label3";
      this.label3.Text = "Дата рождения:";
      this.dbcBirthday.Enabled = false;
      this.dbcBirthday.Location = new System.Drawing.Point(130, 43);
      this.dbcBirthday.Name = "dbcBirthday";
      this.dbcBirthday.Size = new System.Drawing.Size(120, 20);
      this.dbcBirthday.TabIndex = 4;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 72);
      this.label4.Name = "label4";
      this.label4.Text = "Полис:";
      this.SeriesBox.Location = new System.Drawing.Point(130, 69);
      this.SeriesBox.Name = "SeriesBox";
      this.SeriesBox.ReadOnly = true;
      this.SeriesBox.Size = new System.Drawing.Size(60, 20);
      this.SeriesBox.TabIndex = 5;
      this.txtPolicy.Location = new System.Drawing.Point(196, 69);
      this.txtPolicy.Name = "txtPolicy";
      this.txtPolicy.ReadOnly = true;
      this.txtPolicy.Size = new System.Drawing.Size(110, 20);
      this.txtPolicy.TabIndex = 6;
      this.NameBox.Location = new System.Drawing.Point(312, 69);
      this.NameBox.Name = "NameBox";
      this.NameBox.ReadOnly = true;
      this.NameBox.Size = new System.Drawing.Size(90, 20);
      this.NameBox.TabIndex = 7;
      this.TypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.TypeCombo.Enabled = false;
      this.TypeCombo.Location = new System.Drawing.Point(408, 69);
      this.TypeCombo.Name = "TypeCombo";
      this.TypeCombo.Size = new System.Drawing.Size(100, 21);
      this.TypeCombo.TabIndex = 8;
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(8, 98);
      this.label5.Name = "label5";
      this.label5.Text = "Страховщик:";
      this.txtCompany.Location = new System.Drawing.Point(130, 95);
      this.txtCompany.Name = "txtCompany";
      this.txtCompany.ReadOnly = true;
      this.txtCompany.Size = new System.Drawing.Size(378, 20);
      this.txtCompany.TabIndex = 9;
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(8, 116);
      this.label6.Name = "label6";
      // panel1: kept off the form: the derived forms put their controls on the form below the search, where a filling panel would cover them
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Name = "panel1";
      // tmrUiRefresher: the search mark goes back to idle a while after a search
      this.tmrUiRefresher.Interval = 3000;
      this.tmrUiRefresher.Tick += new System.EventHandler(this.__OnSurnameEnter);
      this.ClientSize = new System.Drawing.Size(520, 200);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "InsuredSearchForm";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
