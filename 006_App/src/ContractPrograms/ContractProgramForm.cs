/*
 * A form for a contract program record that belongs to a parent policy entity. On the first load,
 * OnFormLoaded fills the program combo box with the distinct program names stored for the parent's
 * policy. If the parent already exists, it also locks the cost, introduction date and amount
 * fields, and it locks the program field unless the user is an administrator. On every load the
 * cash-in-certificate list is made read-only while the parent is new. Double-clicking a list row
 * opens that certificate, and the details handler opens the selected program read-only.
 */
namespace ContractPrograms
{
    using Attributes;
    using Collections2;
    using GEst.Expression;
    using GEst.UI;
    using VCLib.Client;
    using VCLib.Entities;
    using VCLib.Expressions;

    public partial class ContractProgramForm : App.Base.DataFormBase
    {
        /// <summary>
        /// Makes the program query and the field locks run only on the first call to OnFormLoaded;
        /// it is cleared at the end of that pass.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label IntroductionDateLabel;
        private GEst.UI.VCLibDateBox IntroductionDateDateBox;
        private GEst.UI.DbcTextBox ReasonTextBox;
        private GEst.UI.DbcComboBoxTbl CostComboBox;
        private System.Windows.Forms.Label AmountLabel;
        private System.Windows.Forms.Label ReasonLabel;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.GroupBox AddCashGroupBox;
        private GEst.UI.DbcListView2 CashInCertificateDbcListView2;
        private System.Windows.Forms.LinkLabel AddCashLinkLabel;
        private GEst.UI.DbcTextBox CashValueDbcTextBox;
        private System.Windows.Forms.Label CashValueLabel;
        private System.Windows.Forms.LinkLabel RemoveCashLinkLabel;
        private System.Windows.Forms.Label ReductionCertificateLabel;
        private GEst.UI.DbcTextBox LurtCutCertificateDbcTextBox;
        private System.Windows.Forms.GroupBox CashHeldGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel AddCashLinkPanel;

        /// <summary>
        /// A direct cast of the base form's current object, so any other object type throws
        /// InvalidCastException.
        /// </summary>
        private ContractProgramRecord Record
        {
            get { return (ContractProgramRecord)this.CurrentObject; }
        }

        public ContractProgramForm()
        {
            InitializeComponent();
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            // Starts from the base set and adds the program, program code, lexem code and policy
            // number descriptors on top of it.
            AttributeSet attributes = base.GetRequiredAttributes(context);
            attributes.AddRange(AttributeSet.From(new AttributeDescriptor[]
            {
                ContractProgramRecord.Program,
                ProgramDefinition.Code,
                LexemCodes.ContractProgram,
                InsurancePolicy.Number
            }));
            return attributes;
        }

        public override void OnFormLoaded()
        {
            if (isFirstLoad)
            {
                LexemBuilder lexem = new LexemBuilder();
                // Together with the program-name attribute, Distinct makes each program name
                // appear once in the combo box, even if several rows share it.
                lexem.Distinct = true;
                lexem.DataRowType = "RENVIFEN.CONTRACT_PROGRAM";
                lexem.Attribute = new AttributeReference(ContractProgramAttributes.ProgramName);
                DataSession session = new DataSession();
                session.Add(lexem);
                // Limits the rows to the parent's policy id, so ParentEntity.Policy must be set
                // before the form loads.
                session.Add(Condition.Equal(ContractProgramAttributes.PolicyId, new LexemValue(this.ParentEntity.Policy.Id, null)));
                QueryResult result = DataAccess.Select("RENVIFEN.CONTRACT_PROGRAM", session);
                result.Context = FormContextProvider.Get(FormContext.Lookup);
                ProgramComboBox.DataSource = result.Items;
                if (!this.ParentEntity.IsNew)
                {
                    if (!UserRights.IsAdministrator)
                    {
                        ProgramComboBox.ReadOnly = true;
                    }
                    CostComboBox.ReadOnly = true;
                    IntroductionDateDateBox.ReadOnly = true;
                    AmountNumBox.ReadOnly = true;
                }
                isFirstLoad = false;
            }
            // Runs on every load, but it only ever sets read-only to true; nothing here clears it
            // once the parent is saved.
            if (this.ParentEntity.IsNew)
            {
                CashInCertificateDbcListView2.ReadOnly = true;
            }
            base.OnFormLoaded();
        }

        private void ShowProgramDetails_Click(object sender, System.EventArgs e)
        {
            ProgramListItem item = ProgramComboBox.SelectedItem as ProgramListItem;
            // The selection may not be a ProgramListItem or may lack a row; in that case nothing
            // opens.
            if (item != null && item.Row != null)
            {
                item.Row.OpenDetails(DetailOpenMode.ReadOnly, this.ParentEntity.Policy);
            }
        }

        private void CashInCertificateDbcListView2_DoubleClick(object sender, System.EventArgs e)
        {
            // A direct cast: a null selection passes and is skipped below, but another item type
            // throws.
            PolicyAmountRecord record = (PolicyAmountRecord)CashInCertificateDbcListView2.SelectedDataItem;
            // Rows without a certificate number are skipped, so Parse never receives a null or
            // empty string.
            if (record != null && !string.IsNullOrEmpty(record.CertificateNumber))
            {
                this.ParentEntity.Certificates.Open(CertificateKey.Parse(record.CertificateNumber));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
