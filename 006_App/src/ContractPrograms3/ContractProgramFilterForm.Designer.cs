using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace ContractPrograms3
{
    // The designer half of the program filter form: the amount and tariff boxes and the layout.
    public partial class ContractProgramFilterForm
    {
        private VCLibNumBox dtz;
        private VCLibNumBox due;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label { Text = "Программа", Location = new Point(8, 11), AutoSize = true };
            programLinkBox = new DbcLinkBox2 { Name = "programLinkBox", Location = new Point(110, 8), Size = new Size(300, 20), TabIndex = 0 };
            label2 = new Label { Text = "Сумма", Location = new Point(8, 37), AutoSize = true };
            dtz = new VCLibNumBox { Name = "AmountNumBox", Location = new Point(110, 34), Size = new Size(140, 20), TabIndex = 1 };
            label3 = new Label { Text = "Тариф, %", Location = new Point(8, 63), AutoSize = true };
            due = new VCLibNumBox { Name = "TariffNumBox", Location = new Point(110, 60), Size = new Size(140, 20), TabIndex = 2 };
            exceptionConditionForm = new ExceptionConditions.ExceptionConditionForm { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Location = new Point(8, 90), Size = new Size(402, 200), Name = "exceptionConditionForm", Visible = true };
            programLinkBox.Enter += OnProgramLinkBoxFilter;
            programLinkBox.TextChanged += OnSelectedProgramChanged;
            Controls.AddRange(new Control[] { label1, programLinkBox, label2, dtz, label3, due, exceptionConditionForm });
            ClientSize = new Size(420, 300);
            Name = "ContractProgramFilterForm";
            Text = "Программа соглашения";
        }
    }
}
