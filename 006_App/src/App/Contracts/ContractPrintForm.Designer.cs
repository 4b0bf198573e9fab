using System.Drawing;
using System.Windows.Forms;
using GEst.UI;

namespace App.Contracts
{
    /// <summary>
    /// A personal contract (IDES.PERSONAL_CONTRACT) as the print form binds and computes it: the keys of
    /// its attributes, and its cost, sum (99% of the cost), tax (the sum at the rate) and rate. New
    /// contracts are made as it, and the card reads a stored one as it over the contract's own record.
    /// </summary>
    [VCLib.Entities.EntityView("IDES.PERSONAL_CONTRACT")]
    public class MainOfficeCodes : PersonalContracts.PersonalContract
    {
        public MainOfficeCodes()
        {
        }

        protected MainOfficeCodes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public static readonly Columns.ColumnKey NUM = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey SUM = new Columns.ColumnKey("InsuredSum");
        public static readonly Columns.ColumnKey TAXSUM = new Columns.ColumnKey("InsuredPremium");
        /// <summary>The number of days (the model has no such attribute: the box stays empty).</summary>
        public static readonly Columns.ColumnKey COUNTDAYS = new Columns.ColumnKey("CountDays");
        /// <summary>The insured person's policy.</summary>
        public static readonly Columns.ColumnKey CONTRACTOR = new Columns.ColumnKey("Policy");

        public new bool IsNew => base.IsNew();
        public new Amounts.MoneyValue Cost => (Amounts.MoneyValue)Record.GetValue("Cost");
        public Amounts.MoneyValue Rate => (Amounts.MoneyValue)Record.GetValue("TariffPercent");
        public Amounts.MoneyValue Sum => (Amounts.MoneyValue)Record.GetValue("InsuredSum");
        public Amounts.MoneyValue Tax => (Amounts.MoneyValue)Record.GetValue("InsuredPremium");
    }

    /// <summary>The keys of a contract document (IDES.CONTRACT).</summary>
    public static class DocumentEntity
    {
        public static readonly Columns.ColumnKey STARTDATE = new Columns.ColumnKey("IssueDate");
    }

    // The designer half of the print form: its boxes and their layout under the base form's.
    public partial class ContractPrintForm
    {
        private DbcTextBox _textBoxNum;
        private DbcTextBox _textBoxSum;
        private DbcTextBox _textBoxTax;
        private DbcTextBox _textBoxCountDays;

        /// <summary>The card edits the contract as its view (MainOfficeCodes), over the contract's own record.</summary>
        public override void InitControls()
        {
            Entity = Entity?.AsSharedView();
            base.InitControls();
        }

        /// <summary>Saves the contract (the form's values written first); whether it was saved.</summary>
        private new bool Save() => SaveEntity(false);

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
            _labelFio = new Label { Text = "ФИО", Location = new Point(8, 168), AutoSize = true };
            _dbcLinkBoxCONTRACTOR = new DbcLinkBox2 { Name = "_dbcLinkBoxCONTRACTOR", Location = new Point(120, 166), Size = new Size(330, 20) };
            _button1 = new Button { Text = "Печать", Location = new Point(375, 196), Size = new Size(75, 24) };
            _button1.Click += buttonPrint_Click;
            Controls.AddRange(new Control[] { _labelHeader, _textBoxNum, _labelBankId, _textBoxSum, _labelBankStuff, _textBoxTax, _labelMonth, _textBoxCountDays, _dateBoxPersonalContract, _labelFio, _dbcLinkBoxCONTRACTOR, _button1 });
            ClientSize = new Size(460, 228);
            Name = "ContractPrintForm";
            Text = "Печать договора";
        }
    }
}
