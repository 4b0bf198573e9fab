using System.Windows.Forms;
using GEst.UI;

namespace App.Items
{
	public partial class ItemDetailsForm
	{
		private DbcLabel valueLabel1;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			valueLabel1 = new DbcLabel();
			listView1 = new DbcListView2 { Dock = DockStyle.Fill };
			linkBox1 = new VCLibLinkBox();
			textBox1 = new DbcTextBox(); textBox2 = new DbcTextBox(); textBox3 = new DbcTextBox();
			textBox4 = new DbcTextBox(); textBox5 = new DbcTextBox(); textBox6 = new DbcTextBox();
			dateBox1 = new VCLibDateBox();
			linkLabel1 = new LinkLabel { Text = "Застрахованный", AutoSize = true };
			panel1 = new Panel { Dock = DockStyle.Top, Height = 250 };
			detailsGroup = new GroupBox { Text = "Случаи", Dock = DockStyle.Fill };
			TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			string[] captions = { "Номер записи", "Полис", "Фамилия", "Имя", "Отчество", "Дата рождения", "Номер полиса", "Договор ДМС", "Полис ОМС" };
			Control[] boxes = { valueLabel1, linkBox1, textBox1, textBox3, textBox2, dateBox1, textBox6, textBox5, textBox4 };
			Label[] labels = new Label[boxes.Length];
			for (int i = 0; i < boxes.Length; i++)
			{
				labels[i] = new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left };
				boxes[i].Dock = DockStyle.Fill;
				table.Controls.Add(labels[i]);
				table.Controls.Add(boxes[i]);
			}
			label1 = labels[0]; label2 = labels[1]; label3 = labels[2]; label4 = labels[3]; label5 = labels[4]; label6 = labels[5]; label7 = labels[6];
			table.Controls.Add(linkLabel1);
			linkLabel1.LinkClicked += OnReferenceLinkClicked;
			panel1.Controls.Add(table);
			detailsGroup.Controls.Add(listView1);
			Controls.Add(detailsGroup);
			Controls.Add(panel1);
			ClientSize = new System.Drawing.Size(480, 420);
			Text = "Запись счета";
		}
	}
}
