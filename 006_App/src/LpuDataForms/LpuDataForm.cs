/*
 * Lays out the three tab pages of the LPU form, building each caption and its input box through
 * small static helpers that take the same row top, so every row is one call pair and rows line up.
 */
using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace LpuDataForms
{
    // The designer half of the LPU data form: its controls for the LPU's attributes (LpuData)
    // on three pages: the LPU, its chief and licence, and its collections.
    public partial class LpuDataForm
    {
        private DbcListView2 lpuListControl;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new TabControl { Dock = DockStyle.Fill, Name = "tabControl1" };
            tabPage1 = new TabPage("ЛПУ") { Name = "tabPage1" };
            tabPage2 = new TabPage("Руководитель и лицензия") { Name = "tabPage2" };
            tabPage3 = new TabPage("Подразделения и договоры") { Name = "tabPage3" };
            panel1 = new Panel { Dock = DockStyle.Fill, Name = "panel1", AutoScroll = true };

            label1 = Caption("Код", 12);
            dbcTextBox1 = Box<DbcTextBox>("dbcTextBox1", 12);
            label2 = Caption("Наименование", 38);
            dbcTextBox2 = Box<DbcTextBox>("dbcTextBox2", 38);
            label3 = Caption("Краткое наименование", 64);
            dbcTextBox3 = Box<DbcTextBox>("dbcTextBox3", 64);
            label4 = Caption("Адрес", 90);
            dbcTextBox4 = Box<DbcTextBox>("dbcTextBox4", 90);
            label5 = Caption("Район", 116);
            vcLibLinkBox1 = Box<VCLibLinkBox>("vcLibLinkBox1", 116);
            label14 = Caption("Регион", 142);
            vcLibLinkBox2 = Box<VCLibLinkBox>("vcLibLinkBox2", 142);
            label6 = Caption("Группа ЛПУ", 168);
            dbcLinkBox1 = Box<DbcLinkBox2>("dbcLinkBox1", 168);
            label7 = Caption("Тип услуг", 194);
            dbcComboBoxTbl1 = Box<DbcComboBoxTbl>("dbcComboBoxTbl1", 194);
            groupBox4 = new GroupBox { Text = "Тип ЛПУ", Location = new Point(8, 222), Size = new Size(470, 50), Name = "groupBox4" };
            label12 = new Label { Text = "Тип", Location = new Point(8, 22), AutoSize = true, Name = "label12" };
            dbcComboBoxTbl2 = new DbcComboBoxTbl { Name = "dbcComboBoxTbl2", Location = new Point(150, 18), Size = new Size(300, 21) };
            groupBox4.Controls.AddRange(new Control[] { label12, dbcComboBoxTbl2 });
            groupBox5 = new GroupBox { Text = "Прежние коды", Location = new Point(8, 278), Size = new Size(470, 120), Name = "groupBox5" };
            lpuListControl = new DbcListView2 { Name = "lpuListControl", Location = new Point(8, 18), Size = new Size(454, 94), View = View.Details };
            groupBox5.Controls.Add(lpuListControl);
            panel1.Controls.AddRange(new Control[] { label1, dbcTextBox1, label2, dbcTextBox2, label3, dbcTextBox3, label4, dbcTextBox4, label5, vcLibLinkBox1, label14, vcLibLinkBox2, label6, dbcLinkBox1, label7, dbcComboBoxTbl1, groupBox4, groupBox5 });
            tabPage1.Controls.Add(panel1);

            label10 = Caption("Фамилия", 12);
            dbcTextBox5 = Box<DbcTextBox>("dbcTextBox5", 12);
            label11 = Caption("Имя", 38);
            dbcTextBox6 = Box<DbcTextBox>("dbcTextBox6", 38);
            label13 = Caption("Отчество", 64);
            dbcTextBox7 = Box<DbcTextBox>("dbcTextBox7", 64);
            groupBox6 = new GroupBox { Text = "Должность", Location = new Point(8, 90), Size = new Size(470, 76), Name = "groupBox6" };
            dbcTextBox8 = new DbcTextBox { Name = "dbcTextBox8", Location = new Point(150, 18), Size = new Size(300, 20) };
            dbcTextBox9 = new DbcTextBox { Name = "dbcTextBox9", Location = new Point(150, 44), Size = new Size(300, 20) };
            groupBox6.Controls.AddRange(new Control[] { dbcTextBox8, dbcTextBox9 });
            label8 = Caption("Лицензия с", 176);
            vcLibDateBox1 = Box<VCLibDateBox>("vcLibDateBox1", 176);
            label9 = Caption("Лицензия по", 202);
            vcLibDateBox2 = Box<VCLibDateBox>("vcLibDateBox2", 202);
            groupBox3 = new GroupBox { Text = "Медсестры", Location = new Point(8, 232), Size = new Size(470, 150), Name = "groupBox3" };
            dbcListView5 = List("dbcListView5");
            addLinkLabel4 = Link("addLinkLabel4", "Добавить", 8);
            deleteLinkLabel4 = Link("deleteLinkLabel4", "Удалить", 90);
            groupBox3.Controls.AddRange(new Control[] { dbcListView5, addLinkLabel4, deleteLinkLabel4 });
            tabPage2.Controls.AddRange(new Control[] { label10, dbcTextBox5, label11, dbcTextBox6, label13, dbcTextBox7, groupBox6, label8, vcLibDateBox1, label9, vcLibDateBox2, groupBox3 });

            groupBox1 = new GroupBox { Text = "Подразделения", Location = new Point(8, 8), Size = new Size(232, 150), Name = "groupBox1" };
            dbcListView1 = List("dbcListView1");
            addLinkLabel1 = Link("addLinkLabel1", "Добавить", 8);
            deleteLinkLabel1 = Link("deleteLinkLabel1", "Удалить", 90);
            groupBox1.Controls.AddRange(new Control[] { dbcListView1, addLinkLabel1, deleteLinkLabel1 });
            groupBox2 = new GroupBox { Text = "Врачи", Location = new Point(246, 8), Size = new Size(232, 150), Name = "groupBox2" };
            dbcListView2 = List("dbcListView2");
            addLinkLabel2 = Link("addLinkLabel2", "Добавить", 8);
            deleteLinkLabel2 = Link("deleteLinkLabel2", "Удалить", 90);
            groupBox2.Controls.AddRange(new Control[] { dbcListView2, addLinkLabel2, deleteLinkLabel2 });
            dbcListView3 = new DbcListView2 { Name = "dbcListView3", Location = new Point(8, 170), Size = new Size(232, 150), View = View.List };
            addLinkLabel3 = new LinkLabel { Name = "addLinkLabel3", Text = "Добавить договор", Location = new Point(8, 324), AutoSize = true };
            deleteLinkLabel3 = new LinkLabel { Name = "deleteLinkLabel3", Text = "Удалить договор", Location = new Point(130, 324), AutoSize = true };
            dbcListView4 = new DbcListView2 { Name = "dbcListView4", Location = new Point(246, 170), Size = new Size(232, 150), View = View.List };
            tabPage3.Controls.AddRange(new Control[] { groupBox1, groupBox2, dbcListView3, addLinkLabel3, deleteLinkLabel3, dbcListView4 });

            tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3 });
            Controls.Add(tabControl1);
            ClientSize = new Size(500, 440);
            Name = "LpuDataForm";
            Text = "ЛПУ";
        }

        /// <summary>
        /// The caption sits three pixels below its row top, so Caption("Код", 12) lands at y 15
        /// beside a box at y 12.
        /// </summary>
        private static Label Caption(string text, int top) => new Label { Text = text, Location = new Point(8, top + 3), AutoSize = true };

        private static T Box<T>(string name, int top) where T : Control, new() => new T { Name = name, Location = new Point(158, top), Size = new Size(300, 20) };

        private static DbcListView2 List(string name) => new DbcListView2 { Name = name, Location = new Point(8, 18), Size = new Size(216, 104), View = View.List };

        private static LinkLabel Link(string name, string text, int left) => new LinkLabel { Name = name, Text = text, Location = new Point(left, 126), AutoSize = true };
    }
}
