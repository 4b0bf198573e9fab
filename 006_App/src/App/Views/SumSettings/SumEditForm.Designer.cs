namespace App.Views.SumSettings
{
    using System.Drawing;
    using System.Windows.Forms;
    using GEst.UI;

    // The designer half that no file held: the bound boxes of a program's sums and names, and the
    // placing of the controls that SumEditForm.cs declares.
    public partial class SumEditForm
    {
        private DbcTextBox codeText;
        private DbcTextBox insSumText;
        private DbcTextBox nameText;
        private DbcTextBox noteText;
        private DbcTextBox directionCodeText;
        private DbcTextBox directionNameText;
        private DbcTextBox directionShortNameText;
        private DbcTextBox statusText;
        private DbcTextBox categoryNameText;
        private Button fillDatesButton;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            parentProgram1 = new DbcLinkBox2 { Name = "parentProgram1" };
            typeProgram2 = new DbcLinkBox2 { Name = "typeProgram2" };
            codeText = new DbcTextBox { Name = "codeText" };
            insSumText = new DbcTextBox { Name = "insSumText" };
            nameText = new DbcTextBox { Name = "nameText" };
            noteText = new DbcTextBox { Name = "noteText" };
            directionCodeText = new DbcTextBox { Name = "directionCodeText", ReadOnly = true };
            directionNameText = new DbcTextBox { Name = "directionNameText", ReadOnly = true };
            directionShortNameText = new DbcTextBox { Name = "directionShortNameText", ReadOnly = true };
            statusText = new DbcTextBox { Name = "statusText", ReadOnly = true };
            categoryNameText = new DbcTextBox { Name = "categoryNameText", ReadOnly = true };
            label2 = new Label { Name = "label2", Text = "Группа" };
            label7 = new Label { Name = "label7", Text = "Код" };
            label12 = new Label { Name = "label12", Text = "Наименование" };
            label13 = new Label { Name = "label13", Text = "Страховая сумма" };
            label14 = new Label { Name = "label14", Text = "Примечание" };
            directionText = new Label { Name = "directionText", Text = "Направление" };
            label15 = new Label { Name = "label15", Text = "Статус" };
            label17 = new Label { Name = "label17", Text = "Тип" };
            label21 = new Label { Name = "label21", Text = "Категория" };
            colorTypeLink = new LinkLabel { Name = "colorTypeLink", Text = "Резервы" };
            insSumEditCheckBox = new CheckBox { Name = "insSumEditCheckBox" };
            insSumEditToolTip = new ToolTip(components);
            fillDatesButton = new Button { Name = "fillDatesButton", Text = "Даты" };
            SuspendLayout();
            Control[][] rows =
            {
                new Control[] { label2, parentProgram1 },
                new Control[] { label7, codeText },
                new Control[] { label12, nameText },
                new Control[] { label13, insSumText, insSumEditCheckBox },
                new Control[] { label14, noteText },
                new Control[] { directionText, directionCodeText, directionNameText, directionShortNameText },
                new Control[] { label17, typeProgram2 },
                new Control[] { label15, statusText },
                new Control[] { label21, categoryNameText },
                new Control[] { colorTypeLink, fillDatesButton },
            };
            for (int row = 0; row < rows.Length; row++)
            {
                int left = 4;
                foreach (Control control in rows[row])
                {
                    control.Location = new Point(left, 4 + row * 26);
                    control.Size = new Size(control is Label || control is LinkLabel ? 110 : control is CheckBox ? 20 : 140, 22);
                    left += control.Width + 4;
                    Controls.Add(control);
                }
            }
            colorTypeLink.LinkClicked += colorTypeLink_LinkClicked;
            fillDatesButton.Click += fillDatesButton_Click;
            insSumEditCheckBox.CheckedChanged += insSumEditCheckBox_CheckedChanged;
            Name = "SumEditForm";
            Size = new Size(580, 10 * 26 + 8);
            ResumeLayout(false);
        }
    }
}
