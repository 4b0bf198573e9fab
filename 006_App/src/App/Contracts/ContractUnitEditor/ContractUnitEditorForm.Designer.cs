namespace App.Contracts.ContractUnitEditor
{
	partial class ContractUnitEditorForm
	{
		private GEst.UI.DbcListView2 itemsListView;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.textBox1 = new GEst.UI.DbcTextBox();
			this.textBox2 = new GEst.UI.DbcTextBox();
			this.textBox3 = new GEst.UI.DbcTextBox();
			this.textBox4 = new GEst.UI.DbcTextBox();
			this.textBox5 = new GEst.UI.DbcTextBox();
			this.textBox6 = new GEst.UI.DbcTextBox();
			this.textBox7 = new GEst.UI.DbcTextBox();
			this.textBox8 = new GEst.UI.DbcTextBox();
			this.textBox9 = new GEst.UI.DbcTextBox();
			this.textBox10 = new GEst.UI.DbcTextBox();
			this.textBox11 = new GEst.UI.DbcTextBox();
			this.textBox12 = new GEst.UI.DbcTextBox();
			this.textBox13 = new GEst.UI.DbcTextBox();
			this.textBox14 = new GEst.UI.DbcTextBox();
			this.textBox15 = new GEst.UI.DbcTextBox();
			this.textBox16 = new GEst.UI.DbcTextBox();
			this.textBox17 = new GEst.UI.DbcTextBox();
			this.textBox18 = new GEst.UI.DbcTextBox();
			this.textBox19 = new GEst.UI.DbcTextBox();
			this.textBox20 = new GEst.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.itemsListView = new GEst.UI.DbcListView2();
			this.contractColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.lpuColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Text = "Наименование";
			this.textBox1.Location = new System.Drawing.Point(130, 8);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(300, 20);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 37);
			this.label2.Name = "label2";
			this.label2.Text = "Код";
			this.textBox2.Location = new System.Drawing.Point(130, 34);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(300, 20);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 63);
			this.label3.Name = "label3";
			this.label3.Text = "Адрес";
			this.textBox3.Location = new System.Drawing.Point(130, 60);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(300, 20);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 89);
			this.label4.Name = "label4";
			this.label4.Text = "Телефон";
			this.textBox4.Location = new System.Drawing.Point(130, 86);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(300, 20);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 115);
			this.label5.Name = "label5";
			this.label5.Text = "Факс";
			this.textBox5.Location = new System.Drawing.Point(130, 112);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(300, 20);
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 141);
			this.label6.Name = "label6";
			this.label6.Text = "Руководитель";
			this.textBox6.Location = new System.Drawing.Point(130, 138);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(300, 20);
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 167);
			this.label7.Name = "label7";
			this.label7.Text = "Бухгалтер";
			this.textBox7.Location = new System.Drawing.Point(130, 164);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(300, 20);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(8, 193);
			this.label8.Name = "label8";
			this.label8.Text = "ИНН";
			this.textBox8.Location = new System.Drawing.Point(130, 190);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(300, 20);
			this.textBox9.Location = new System.Drawing.Point(130, 216);
			this.textBox9.Name = "textBox9";
			this.textBox9.Size = new System.Drawing.Size(300, 20);
			this.textBox10.Location = new System.Drawing.Point(130, 242);
			this.textBox10.Name = "textBox10";
			this.textBox10.Size = new System.Drawing.Size(300, 20);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 23);
			this.label9.Name = "label9";
			this.label9.Text = "КПП";
			this.textBox11.Location = new System.Drawing.Point(122, 20);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(300, 20);
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 49);
			this.label10.Name = "label10";
			this.label10.Text = "ОГРН";
			this.textBox12.Location = new System.Drawing.Point(122, 46);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(300, 20);
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 75);
			this.label11.Name = "label11";
			this.label11.Text = "Банк";
			this.textBox13.Location = new System.Drawing.Point(122, 72);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(300, 20);
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 101);
			this.label12.Name = "label12";
			this.label12.Text = "БИК";
			this.textBox14.Location = new System.Drawing.Point(122, 98);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(300, 20);
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 127);
			this.label13.Name = "label13";
			this.label13.Text = "Р/счёт";
			this.textBox15.Location = new System.Drawing.Point(122, 124);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(300, 20);
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 153);
			this.label14.Name = "label14";
			this.label14.Text = "К/счёт";
			this.textBox16.Location = new System.Drawing.Point(122, 150);
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(300, 20);
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 179);
			this.label15.Name = "label15";
			this.label15.Text = "ОКПО";
			this.textBox17.Location = new System.Drawing.Point(122, 176);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(300, 20);
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 205);
			this.label16.Name = "label16";
			this.label16.Text = "ОКВЭД";
			this.textBox18.Location = new System.Drawing.Point(122, 202);
			this.textBox18.Name = "textBox18";
			this.textBox18.Size = new System.Drawing.Size(300, 20);
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 231);
			this.label17.Name = "label17";
			this.label17.Text = "Контакт";
			this.textBox19.Location = new System.Drawing.Point(122, 228);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(300, 20);
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 257);
			this.label18.Name = "label18";
			this.label18.Text = "Примечание";
			this.textBox20.Location = new System.Drawing.Point(122, 254);
			this.textBox20.Name = "textBox20";
			this.textBox20.Size = new System.Drawing.Size(300, 20);
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBox11);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textBox12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.textBox13);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.textBox14);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.textBox15);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.textBox16);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.textBox17);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.textBox18);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.textBox19);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.textBox20);
			this.groupBox1.Location = new System.Drawing.Point(4, 272);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(440, 288);
			this.groupBox1.Text = "Реквизиты";
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.textBox2);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.textBox3);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.textBox4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.textBox5);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.textBox6);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.textBox7);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.textBox8);
			this.tabPage1.Controls.Add(this.textBox9);
			this.tabPage1.Controls.Add(this.textBox10);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Единица договора";
			//
			// itemsListView: the unit's LPU contracts
			//
			this.contractColumnHeader.Text = "Договор";
			this.contractColumnHeader.Width = 160;
			this.lpuColumnHeader.Text = "ЛПУ";
			this.lpuColumnHeader.Width = 240;
			this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.contractColumnHeader, this.lpuColumnHeader });
			this.itemsListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemsListView.Name = "itemsListView";
			this.itemsListView.View = System.Windows.Forms.View.Details;
			this.itemsListView.UserAdd += new GEst.UI.UserAddEventHandler(this.itemsListView_UserAdd);
			this.tabPage2.Controls.Add(this.itemsListView);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Договоры ЛПУ";
			//
			// tabControl
			//
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			//
			// ContractUnitEditorForm
			//
			this.ClientSize = new System.Drawing.Size(470, 608);
			this.Controls.Add(this.tabControl);
			this.Name = "ContractUnitEditorForm";
			this.Text = "Единица договора";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
