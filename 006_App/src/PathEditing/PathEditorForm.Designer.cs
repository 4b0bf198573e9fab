namespace PathEditing
{
    using System.Drawing;
    using System.Windows.Forms;
    using GEst.UI;

    // The designer half of the sum movement rule's form: the initiation entity, the path of the
    // attribute the rule writes and the expression of the value (each with a button that opens the
    // path chooser), the description, and the rules of the same initiation entity.
    public partial class PathEditorForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            movementInitiationEntityVCLibLinkBox = new VCLibLinkBox();
            nameDbcTextBox = new DbcTextBox();
            valueDbcTextBox = new DbcTextBox();
            movementDescriptionDbcTextBox = new DbcTextBox();
            button1 = new Button();
            button2 = new Button();
            movementInitiationEntitysVCLibListView = new DbcListView2();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            label1.Location = new Point(8, 12);
            label1.Size = new Size(120, 20);
            label1.Text = "Инициирующая сущность";
            movementInitiationEntityVCLibLinkBox.Location = new Point(135, 9);
            movementInitiationEntityVCLibLinkBox.Size = new Size(320, 20);
            movementInitiationEntityVCLibLinkBox.Name = "movementInitiationEntityVCLibLinkBox";
            label2.Location = new Point(8, 40);
            label2.Size = new Size(120, 20);
            label2.Text = "Изменяемый путь";
            nameDbcTextBox.Location = new Point(135, 37);
            nameDbcTextBox.Size = new Size(290, 20);
            nameDbcTextBox.Name = "nameDbcTextBox";
            button1.Location = new Point(430, 36);
            button1.Size = new Size(25, 22);
            button1.Text = "...";
            button1.Name = "button1";
            button1.Click += EditNamePath;
            label3.Location = new Point(8, 68);
            label3.Size = new Size(120, 20);
            label3.Text = "Значение";
            valueDbcTextBox.Location = new Point(135, 65);
            valueDbcTextBox.Size = new Size(290, 20);
            valueDbcTextBox.Name = "valueDbcTextBox";
            button2.Location = new Point(430, 64);
            button2.Size = new Size(25, 22);
            button2.Text = "...";
            button2.Name = "button2";
            button2.Click += EditValuePath;
            label4.Location = new Point(8, 96);
            label4.Size = new Size(120, 20);
            label4.Text = "Описание";
            movementDescriptionDbcTextBox.Location = new Point(135, 93);
            movementDescriptionDbcTextBox.Size = new Size(320, 20);
            movementDescriptionDbcTextBox.Name = "movementDescriptionDbcTextBox";
            movementInitiationEntitysVCLibListView.Location = new Point(8, 124);
            movementInitiationEntitysVCLibListView.Size = new Size(447, 150);
            movementInitiationEntitysVCLibListView.Name = "movementInitiationEntitysVCLibListView";
            tabPage1.Controls.AddRange(new Control[] { label1, movementInitiationEntityVCLibLinkBox, label2, nameDbcTextBox, button1, label3, valueDbcTextBox, button2, label4, movementDescriptionDbcTextBox, movementInitiationEntitysVCLibListView });
            tabPage1.Text = "Правило";
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = DockStyle.Fill;
            ClientSize = new Size(475, 315);
            Controls.Add(tabControl1);
            Name = "PathEditorForm";
            Text = "Правило движения суммы";
            tabPage1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
