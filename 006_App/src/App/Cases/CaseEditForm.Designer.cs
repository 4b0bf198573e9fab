using System.Windows.Forms;
using GEst.UI;

namespace App.Cases
{
	public partial class CaseEditForm
	{
		private DbcLabel valueLabel1;
		private DbcLabel valueLabel2;
		private DbcLabel valueLabel3;
		private DbcLabel valueLabel4;
		private DbcLabel valueLabel5;
		private DbcLabel valueLabel6;
		private DbcListView2 detailPanel;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			valueLabel1 = new DbcLabel(); valueLabel2 = new DbcLabel(); valueLabel3 = new DbcLabel();
			valueLabel4 = new DbcLabel(); valueLabel5 = new DbcLabel(); valueLabel6 = new DbcLabel();
			textBox1 = new DbcTextBox(); textBox2 = new DbcTextBox(); textBox3 = new DbcTextBox(); textBox4 = new DbcTextBox();
			textBox5 = new DbcTextBox(); textBox6 = new DbcTextBox(); textBox7 = new DbcTextBox();
			dateBox1 = new VCLibDateBox(); dateBox2 = new VCLibDateBox(); linkBox1 = new VCLibLinkBox();
			detailPanel = new DbcListView2 { Height = 60 };
			linkLabel1 = new LinkLabel { Text = "Связанный случай", AutoSize = true };
			linkLabel2 = new LinkLabel { Text = "Запись счета", AutoSize = true };
			rejectButton = new Button { Text = "Отклонить", AutoSize = true };
			panel1 = new Panel(); panel2 = new Panel(); groupBox1 = new GroupBox();
			TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			Label[] labels = new Label[16];
			string[] captions = { "Номер случая", "Номер истории", "Дата начала", "Дата окончания", "Сумма выставленная", "Сумма принятая", "Диагноз", "Комментарий", "Санкции МЭК", "Санкции МЭЭ", "Санкции ЭКМП", "Диагноз (текст)", "Направление", "Код врача", "Код медсестры", "Услуга" };
			Control[] boxes = { valueLabel1, textBox1, dateBox1, dateBox2, valueLabel2, valueLabel3, textBox2, textBox7, valueLabel4, valueLabel5, valueLabel6, textBox3, textBox4, textBox5, textBox6, linkBox1 };
			for (int i = 0; i < boxes.Length; i++)
			{
				labels[i] = new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left };
				boxes[i].Dock = DockStyle.Fill;
				table.Controls.Add(labels[i]);
				table.Controls.Add(boxes[i]);
			}
			label1 = labels[0]; label2 = labels[1]; label3 = labels[2]; label4 = labels[3]; label5 = labels[4]; label6 = labels[5]; label7 = labels[6]; label8 = labels[7];
			label9 = labels[8]; label10 = labels[9]; label11 = labels[10]; label12 = labels[11]; label13 = labels[12]; label14 = labels[13]; label15 = labels[14];
			table.Controls.Add(new Label { Text = "Программа направления", AutoSize = true });
			table.Controls.Add(detailPanel);
			table.Controls.Add(linkLabel1);
			table.Controls.Add(linkLabel2);
			table.Controls.Add(rejectButton);
			linkLabel1.LinkClicked += OnRelatedLinkClicked;
			linkLabel2.LinkClicked += OnItemLinkClicked;
			rejectButton.Click += OnRejectClick;
			ClientSize = new System.Drawing.Size(520, 560);
			Controls.Add(table);
			Text = "Случай";
		}
	}
}
