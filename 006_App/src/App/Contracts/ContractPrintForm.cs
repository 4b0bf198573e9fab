/*
 * Edits a contract as its MainOfficeCodes view, binding the number, sum, tax, start date, day
 * count and contractor controls, and prints it through a print assistant. InitControls swaps the
 * entity for its shared view before the base setup runs, and CustomInitControls binds and
 * registers each control. Printing first forces a save of a new or changed contract. Editing the
 * cost recomputes sum and tax on the contract and repaints their boxes.
 */
using System;
using System.Windows.Forms;
using GEst.UI;
using PolicyForms;

namespace App.Contracts
{
    public partial class ContractPrintForm : ContractDetails2.ContractDetailsForm
    {
        private System.ComponentModel.IContainer _components;

        /// <summary>
        /// Casts CurrentObject, so it throws if the form's current object is not a MainOfficeCodes.
        /// </summary>
        private MainOfficeCodes Contract
        {
            get
            {
                return (MainOfficeCodes)this.CurrentObject;
            }
        }

        public ContractPrintForm()
        {
            InitializeComponent();
        }

        /// <summary>The card edits the contract as its view (MainOfficeCodes), over the contract's own record.</summary>
        public override void InitControls()
        {
            // This runs before base.InitControls so the base setup works on the view; a null
            // entity stays null.
            Entity = Entity?.AsSharedView();
            base.InitControls();
        }

        /// <summary>Saves the contract (the form's values written first); whether it was saved.</summary>
        private new bool Save() => SaveEntity(false);

        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            _textBoxNum.BoundAttribute = MainOfficeCodes.NUM;
            this.RegisterControl(_textBoxNum);
            _textBoxSum.BoundAttribute = MainOfficeCodes.SUM;
            this.RegisterControl(_textBoxSum);
            _textBoxTax.BoundAttribute = MainOfficeCodes.TAXSUM;
            this.RegisterControl(_textBoxTax);
            _dateBoxPersonalContract.BoundAttribute = DocumentEntity.STARTDATE;
            this.RegisterControl(_dateBoxPersonalContract);
            _textBoxCountDays.BoundAttribute = MainOfficeCodes.COUNTDAYS;
            this.RegisterControl(_textBoxCountDays);
            _dbcLinkBoxCONTRACTOR.BoundAttribute = MainOfficeCodes.CONTRACTOR;
            this.RegisterControl(_dbcLinkBoxCONTRACTOR);
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // A new or edited contract must be saved before printing. Pressing Cancel skips Save
            // entirely because the condition short-circuits, and a failed save also stops the
            // print.
            if (this.Contract.IsNew || this.IsModified)
            {
                if (MessageBox.Show("Для продолжения необходимо сохранить изменения.\n\rСохранить данные?", "Печать договора.", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !this.Save())
                {
                    return;
                }
            }

            // Builds a print data source over the contract with no print options and opens the
            // assistant for the PersonalContract key against the module's database.
            PrintDataSource.Create<MainOfficeCodes>(this.Contract, (PrintOptions)null)
                .ShowPrintAssistant("PersonalContract", true, PolicyModule.Database, null);
        }

        private void TextBoxCost_TextChanged(object sender, EventArgs e)
        {
            // Recomputes only when both rate and cost are set, reading them from the contract
            // rather than from the text box. Example: cost 1000.00 gives sum 990.00, and rate 20
            // then gives tax 198.00, each rounded to two decimals.
            if (!this.Contract.Rate.IsNull && !this.Contract.Cost.IsNull)
            {
                this.Contract.Sum.Value = decimal.Round(this.Contract.Cost.Value * 99 / 100, 2);
                this.Contract.Tax.Value = decimal.Round(this.Contract.Sum.Value * this.Contract.Rate.Value / 100, 2);

                _textBoxSum.Refresh();
                _textBoxTax.Refresh();
            }
        }

        private void TextBoxDate_Leave(object sender, EventArgs e)
        {
            UIUtils.ControlLeaveValidation((TextBox)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.Windows.Forms.Label _labelHeader;
        private System.Windows.Forms.Label _labelBankId;
        private System.Windows.Forms.Label _labelBankStuff;
        private GEst.UI.VCLibDateBox _dateBoxPersonalContract;
        private System.Windows.Forms.Label _labelMonth;
        private System.Windows.Forms.Button _button1;
        private System.Windows.Forms.Label _labelFio;
        private GEst.UI.DbcLinkBox2 _dbcLinkBoxCONTRACTOR;
        #endregion
    }
}
