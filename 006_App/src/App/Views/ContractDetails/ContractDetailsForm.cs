/*
 * Edit form for a ContractProgram record. CustomInitControls binds each editor to an attribute of
 * the record and registers it with DataAccess, and GetRequiredAttributes adds the summary
 * attribute to the base request. RefreshState builds the report-period lookup filter once, then
 * runs the base refresh, then works out from the record's flag bits which condition editors are
 * read-only. Change handlers pass each condition set's current values back to the record's
 * matching update method. A change in the payment flag list re-runs the read-only check straight
 * away.
 */
namespace App.Views.ContractDetails
{
    using App.Base;
    using ExceptionConditions;
    using GEst.Expression;
    using GEst.UI;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ContractDetailsForm : DataFormBase
    {
        private IContainer components;
        private Label label2;
        private DbcLinkBox2 contractProg1;
        private Label label3;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private ExceptionConditionForm operInsSumHistoryControlRu;
        private ExceptionConditionForm operInsSumHistoryControlCur;
        private DbcTextBox dbcTextBox1;
        private Label bitCheckPaymentLabel;
        private Label label6;
        private DbcBitCheckedListBox bitCheckBitCheckedListBox1;
        private Label reportPer;
        private DbcLinkBox2 dbcLinkBox2_1;
        private Label label7;
        private TabPage tabPage1;
        private ExceptionConditionForm operInsSumHistoryControlAll;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ContractDetailsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the base form's Record. It is null when no record is set, and the cast throws
        /// InvalidCastException if Record holds another type.
        /// </summary>
        private ContractProgram CurrentContract
        {
            get { return (ContractProgram)Record; }
        }

        /// <summary>
        /// Кастомная инициализация контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control is first bound to its attribute and then registered with DataAccess,
            // and the same pair of steps repeats for each editor below.
            BindHelper.Bind(contractNumberText, ContractProgram.Number);
            DataAccess.AddBinding(this, contractNumberText);
            BindHelper.Bind(contractProg1, ContractProgram.Program);
            contractProg1.DisplayPaths = new PathCollection(new Path[]
            {
                new Path(ContractTerm.Name),
                new Path(ContractTerm.Term, TermCode.Code),
                new Path(ContractTerm.Term, TermCode.Code)
            });
            DataAccess.AddBinding(this, contractProg1);
            BindHelper.Bind(operInsSumHistoryControlRu, ContractProgram.FirstConditions);
            DataAccess.AddBinding(this, operInsSumHistoryControlRu);
            BindHelper.Bind(operInsSumHistoryControlCur, ContractProgram.SecondConditions);
            DataAccess.AddBinding(this, operInsSumHistoryControlCur);
            BindHelper.Bind(operInsSumHistoryControlAll, ContractProgram.ThirdConditions);
            DataAccess.AddBinding(this, operInsSumHistoryControlAll);
            BindHelper.Bind(dbcTextBox1, ContractProgram.Code);
            DataAccess.AddBinding(this, dbcTextBox1);
            BindHelper.Bind(bitCheckBitCheckedListBox1, ContractProgram.PaymentFlags);
            DataAccess.AddBinding(this, bitCheckBitCheckedListBox1);
            BindHelper.Bind(dbcLinkBox2_1, ContractProgram.ReportPeriod);
            DataAccess.AddBinding(this, dbcLinkBox2_1);
            BindHelper.Bind(directionNameText, new Path(ContractProgram.Direction, ReferenceEntry.Name));
            DataAccess.AddBinding(this, directionNameText);
        }

        /// <summary>
        /// Возвращает требуемые атрибуты для сущностей.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext view)
        {
            AttributeSet attributes = base.GetRequiredAttributes(view);
            // Summary is added to the set the base form returns, so the base request is extended,
            // not replaced.
            attributes.Add(ContractProgram.Summary);
            return attributes;
        }

        public override void RefreshState()
        {
            // The filter is built only while none is set, so later refreshes reuse it and keep the
            // key of the Codes value read at the first refresh.
            if (dbcLinkBox2_1.Filter == null)
            {
                DataSession filter = new DataSession();
                // Candidate rows must have a CodesReference equal to the key of the current
                // contract's Codes.
                filter.Add(new EqualCondition(InsuranceProgram.CodesReference, new KeyValue(CurrentContract.Codes, null)));
                // An Exists lexem over RENVIFEN.CONTRACT_PROGRAM along the ContractPrograms path
                // goes into the same session as the equality condition above.
                LexemBuilder contractPrograms = new LexemBuilder();
                contractPrograms.Exists = true;
                contractPrograms.TableName = "RENVIFEN.CONTRACT_PROGRAM";
                contractPrograms.Path = new Path(InsuranceProgram.ContractPrograms);
                filter.Add(contractPrograms);
                dbcLinkBox2_1.Filter = filter;
            }
            // UpdateConditionsAccess runs after the base refresh, so its ReadOnly settings are the
            // last ones applied in this refresh.
            base.RefreshState();
            UpdateConditionsAccess();
        }

        private void firstConditions_Changed(object sender, EventArgs e)
        {
            // Hands the record its own current first-condition values through its update method,
            // and the second and third handlers below do the same for their sets.
            CurrentContract.UpdateFirstConditions(CurrentContract.FirstConditionValues);
        }

        private void secondConditions_Changed(object sender, EventArgs e)
        {
            CurrentContract.UpdateSecondConditions(CurrentContract.SecondConditionValues);
        }

        private void thirdConditions_Changed(object sender, EventArgs e)
        {
            CurrentContract.UpdateThirdConditions(CurrentContract.ThirdConditionValues);
        }

        private void bitCheckBitCheckedListBox1_Changed(object sender, EventArgs e)
        {
            // Re-evaluates editor access as soon as the flag list changes, without waiting for the
            // next RefreshState.
            UpdateConditionsAccess();
        }

        private void UpdateConditionsAccess()
        {
            // With no record, the editors keep whatever ReadOnly state they already had.
            if (CurrentContract != null)
            {
                // Bit value 2 unlocks the first editor and bit value 4 the second. Flags 6 leaves
                // both editable, Flags 2 only the first, and Flags 0 neither. The third editor is
                // not touched here.
                operInsSumHistoryControlRu.ReadOnly = (CurrentContract.Flags.Value & 2) == 0;
                operInsSumHistoryControlCur.ReadOnly = (CurrentContract.Flags.Value & 4) == 0;
                // Refresh redraws both editors so the new ReadOnly state shows at once.
                operInsSumHistoryControlRu.Refresh();
                operInsSumHistoryControlCur.Refresh();
            }
        }

        /// <summary>
        /// Освободить занятые ресурсы.
        /// </summary>
        /// <param name="disposing">
        /// Истина - освободить управляемые ресурсы. 
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
