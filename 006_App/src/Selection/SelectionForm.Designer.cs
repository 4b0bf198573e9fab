namespace Selection
{
    using System.Drawing;
    using System.Windows.Forms;

    // The designer half of the selection card's setup form: caption, kind, primary and secondary link
    // and the template with its clear button.
    public partial class SelectionForm
    {
        private GEst.UI.DbcTextBox CaptionBox;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            CaptionBox = new GEst.UI.DbcTextBox();
            KindComboBox = new GEst.UI.DbcComboBoxTbl();
            PrimaryLinkBox = new GEst.UI.DbcLinkBox2();
            SecondaryLinkBox = new GEst.UI.DbcLinkBox2();
            TemplateTextBox = new GEst.UI.DbcTextBox();
            ClearTemplateButton = new Button();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            label1.Location = new Point(8, 12);
            label1.Size = new Size(110, 20);
            label1.Text = "Заголовок";
            CaptionBox.Location = new Point(125, 9);
            CaptionBox.Size = new Size(300, 20);
            CaptionBox.Name = "CaptionBox";
            label2.Location = new Point(8, 40);
            label2.Size = new Size(110, 20);
            label2.Text = "Вид";
            KindComboBox.Location = new Point(125, 37);
            KindComboBox.Size = new Size(300, 21);
            KindComboBox.Name = "KindComboBox";
            label3.Location = new Point(8, 68);
            label3.Size = new Size(110, 20);
            label3.Text = "Основная связь";
            PrimaryLinkBox.Location = new Point(125, 65);
            PrimaryLinkBox.Size = new Size(300, 20);
            PrimaryLinkBox.Name = "PrimaryLinkBox";
            label4.Location = new Point(8, 96);
            label4.Size = new Size(110, 20);
            label4.Text = "Дополнительная связь";
            SecondaryLinkBox.Location = new Point(125, 93);
            SecondaryLinkBox.Size = new Size(300, 20);
            SecondaryLinkBox.Name = "SecondaryLinkBox";
            label5.Location = new Point(8, 124);
            label5.Size = new Size(110, 20);
            label5.Text = "Шаблон";
            TemplateTextBox.Location = new Point(125, 121);
            TemplateTextBox.Size = new Size(270, 20);
            TemplateTextBox.Name = "TemplateTextBox";
            ClearTemplateButton.Location = new Point(400, 120);
            ClearTemplateButton.Size = new Size(25, 22);
            ClearTemplateButton.Text = "X";
            ClearTemplateButton.Name = "ClearTemplateButton";
            ClearTemplateButton.Click += ClearTemplateButton_Click;
            panel1.Dock = DockStyle.Fill;
            panel1.Controls.AddRange(new Control[] { label1, CaptionBox, label2, KindComboBox, label3, PrimaryLinkBox, label4, SecondaryLinkBox, label5, TemplateTextBox, ClearTemplateButton });
            ClientSize = new Size(440, 155);
            Controls.Add(panel1);
            Name = "SelectionForm";
            Text = "Настройка выбора";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
