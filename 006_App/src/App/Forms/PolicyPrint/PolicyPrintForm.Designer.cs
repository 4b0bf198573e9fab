namespace App.Forms.PolicyPrint
{
    using System.Drawing;
    using System.Windows.Forms;

    // The designer half of the policy print field's form: name, table, path (with the button that
    // opens the path chooser), format, alignment, visibility and comment.
    public partial class PolicyPrintForm
    {
        private GEst.UI.DbcTextBox tbTable;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            tbName = new GEst.UI.DbcTextBox();
            tbTable = new GEst.UI.DbcTextBox();
            tbPath = new GEst.UI.DbcTextBox();
            tbFormat = new GEst.UI.DbcTextBox();
            tbComment = new GEst.UI.DbcTextBox();
            cbAlignment = new GEst.UI.DbcComboBoxTbl();
            cbIsVisible = new GEst.UI.DbcCheckBox();
            SelectPathButton = new Button();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            label1.Location = new Point(8, 12);
            label1.Size = new Size(100, 20);
            label1.Text = "Название";
            tbName.Location = new Point(115, 9);
            tbName.Size = new Size(300, 20);
            tbName.Name = "tbName";
            tbTable.Location = new Point(115, 37);
            tbTable.Size = new Size(300, 20);
            tbTable.Name = "tbTable";
            label2.Location = new Point(8, 68);
            label2.Size = new Size(100, 20);
            label2.Text = "Путь";
            tbPath.Location = new Point(115, 65);
            tbPath.Size = new Size(270, 20);
            tbPath.Name = "tbPath";
            SelectPathButton.Location = new Point(390, 64);
            SelectPathButton.Size = new Size(25, 22);
            SelectPathButton.Text = "...";
            SelectPathButton.Name = "SelectPathButton";
            SelectPathButton.Click += SelectPathButtonClick;
            label3.Location = new Point(8, 96);
            label3.Size = new Size(100, 20);
            label3.Text = "Формат";
            tbFormat.Location = new Point(115, 93);
            tbFormat.Size = new Size(300, 20);
            tbFormat.Name = "tbFormat";
            label5.Location = new Point(8, 124);
            label5.Size = new Size(100, 20);
            label5.Text = "Выравнивание";
            cbAlignment.Location = new Point(115, 121);
            cbAlignment.Size = new Size(300, 21);
            cbAlignment.Name = "cbAlignment";
            cbIsVisible.Location = new Point(115, 149);
            cbIsVisible.Size = new Size(300, 20);
            cbIsVisible.Text = "Печатать";
            cbIsVisible.Name = "cbIsVisible";
            label4.Location = new Point(8, 177);
            label4.Size = new Size(100, 20);
            label4.Text = "Комментарий";
            tbComment.Location = new Point(115, 174);
            tbComment.Size = new Size(300, 20);
            tbComment.Name = "tbComment";
            tabPage1.Controls.AddRange(new Control[] { label1, tbName, tbTable, label2, tbPath, SelectPathButton, label3, tbFormat, label5, cbAlignment, cbIsVisible, label4, tbComment });
            tabPage1.Text = "Поле";
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = DockStyle.Fill;
            ClientSize = new Size(435, 235);
            Controls.Add(tabControl1);
            Name = "PolicyPrintForm";
            Text = "Поле печати полиса";
            tabPage1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
