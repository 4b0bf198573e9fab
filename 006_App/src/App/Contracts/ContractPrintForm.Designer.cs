using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace App.Contracts
{
    // The designer half of the print form: its boxes and their layout under the base form's.
    public partial class ContractPrintForm
    {
        private DbcTextBox _textBoxNum;
        private DbcTextBox _textBoxSum;
        private DbcTextBox _textBoxTax;
        private DbcTextBox _textBoxCountDays;
        private Label _labelCost;
        private DbcTextBox _textBoxCost;

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            _labelHeader = new Label { Text = "Договор", Location = new Point(8, 64), AutoSize = true };
            _textBoxNum = new DbcTextBox { Name = "_textBoxNum", Location = new Point(120, 62), Size = new Size(180, 20) };
            _labelBankId = new Label { Text = "Сумма", Location = new Point(8, 90), AutoSize = true };
            _textBoxSum = new DbcTextBox { Name = "_textBoxSum", Location = new Point(120, 88), Size = new Size(180, 20) };
            _labelBankStuff = new Label { Text = "Налог", Location = new Point(8, 116), AutoSize = true };
            _textBoxTax = new DbcTextBox { Name = "_textBoxTax", Location = new Point(120, 114), Size = new Size(180, 20) };
            _labelMonth = new Label { Text = "Дней", Location = new Point(8, 142), AutoSize = true };
            _textBoxCountDays = new DbcTextBox { Name = "_textBoxCountDays", Location = new Point(120, 140), Size = new Size(180, 20) };
            _dateBoxPersonalContract = new VCLibDateBox { Name = "_dateBoxPersonalContract", Location = new Point(310, 62), Size = new Size(140, 20) };
            _labelCost = new Label { Text = "Стоимость", Location = new Point(310, 90), AutoSize = true };
            _textBoxCost = new DbcTextBox { Name = "_textBoxCost", BindableField = "Cost", Location = new Point(310, 114), Size = new Size(140, 20) };
            RegisterControl(_textBoxCost);
            _textBoxCost.TextChanged += TextBoxCost_TextChanged;
            _labelFio = new Label { Text = "ФИО", Location = new Point(8, 168), AutoSize = true };
            _dbcLinkBoxCONTRACTOR = new DbcLinkBox2 { Name = "_dbcLinkBoxCONTRACTOR", Location = new Point(120, 166), Size = new Size(330, 20) };
            _button1 = new Button { Text = "Печать", Location = new Point(375, 196), Size = new Size(75, 24) };
            _button1.Click += buttonPrint_Click;
            Controls.AddRange(new Control[] { _labelHeader, _textBoxNum, _labelBankId, _textBoxSum, _labelBankStuff, _textBoxTax, _labelMonth, _textBoxCountDays, _dateBoxPersonalContract, _labelCost, _textBoxCost, _labelFio, _dbcLinkBoxCONTRACTOR, _button1 });
            ClientSize = new Size(460, 228);
            Name = "ContractPrintForm";
            Text = "Печать договора";
        }
    }
}
