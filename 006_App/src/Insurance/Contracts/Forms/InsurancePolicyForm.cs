/*
 * Edits one insurance contract and its policies in a data-bound form. CustomInitControls binds the
 * contract-level contractor picker and, through policyController, every policy-level control, and
 * narrows lists for users without ViewAll. RefreshState runs on each refresh to lock or enable
 * controls and to select a policy passed to the constructor. The event handlers open related
 * lists, save or discard changes, add units, import insured files and generate policy numbers.
 * policyController.CurrentEntity is the shared current policy that most handlers read, and
 * firstUpdate and pendingPolicy are each consumed once by RefreshState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Base;
using GEst.Controls.ObjectList;
using GEst.Expression;
using GEst.UI;
using Ides.Contracts;
using PrintBrowser;
using VCLib.Common;
using VCLib.Common.Collections;

namespace Insurance.Contracts.Forms
{
    using InsurancePolicy = global::Insurance.Contracts.Forms.ContractSubjectKeys;
    using PolicyEntity = global::Contracts.Subjects.ContractSubject;
    using ContractModel = global::Insurance.Contracts.Forms.JurContractKeys;
    using ContractEntity = global::Contracts3.JurContract;
    using DocumentEntity = global::Insurance.Contracts.Forms.ContractDocumentKeys;
    using AddressRecord = global::Insurance.Contracts.Forms.ContractorKeys;
    using LexemCodes = global::App.ContractSubjects.ContractSubjectUnit;
    using TransactionEntity = global::Insurance3.InsuredPolicyTran;
    using FormContext = global::App.ContractSubjects.ContractSubjectUnit;
    using BusinessEntity = global::Policies.Policy2;
    using AddInfo = global::App.ContractSubjectAddInfo.ContractSubjAddInfo;
    using PolicyTransaction = global::Insurance.Contracts.Forms.PolicyTransactionKeys;
    using AgentRecord = global::Insurance.Contracts.Forms.UserKeys;
    using UserRecord = global::Insurance.Contracts.Forms.UserKeys;
    using PersonRecord = global::Insurance.Contracts.Forms.UserKeys;
    using StatusRecord = global::Insurance.Contracts.Forms.UserKeys;
    using InsuredRecord = global::Insurance.Contracts.Forms.InsuredKeys;
    using InsurerPolicyRecord = global::Insurance.Contracts.Forms.InsurerPolicyKeys;
    using ReportExportRecord = global::Insurance.Contracts.Forms.PolicyTranKeys;
    using InsuredPerson = global::GEst.Controls.ObjectList.InsuredPerson;
    using InsuredImport = global::InsuredImport.InsuredUnitLoader;
    using UserRights = global::VCLib.Client.UserRights;
    using Predicate = global::GEst.Controls.ObjectList.Predicate;
    public partial class InsurancePolicyForm : DataFormBase
    {
        /// <summary>
        /// Raised at the end of CustomInitControls and cleared by the next RefreshState, so the
        /// transaction list label's visibility is set once rather than on every refresh.
        /// </summary>
        private bool firstUpdate;
        /// <summary>
        /// Container for designer-created components; released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem closeMenuItem;
        private ToolStripMenuItem listsMenuItem;
        private ToolStripMenuItem insuredsMenuItem;
        private ToolStripMenuItem policiesMenuItem;
        private ToolStripMenuItem newPolicyMenuItem;
        private DbcLinkBox2 contractorLinkBox;
        private Label contractorLabel;
        private Button divisionsButton;
        private Label endDateLabel;
        private VCLibDateBox endDateBox;
        private DbcTextBox titleTextBox;
        private Label titleLabel;
        private Label beginDateLabel;
        private VCLibDateBox beginDateBox;
        private GroupBox contractGroupBox;
        private GroupBox unitsGroupBox;
        private ColumnHeader dateColumnHeader;
        private LinkLabel unitListLinkLabel;
        private LinkLabel unitCountLinkLabel;
        private TabControl tabControl;
        private TabPage generalTabPage;
        private GroupBox transactionsGroupBox;
        private ColumnHeader numberColumnHeader;
        private ColumnHeader titleColumnHeader;
        private ColumnHeader endDateColumnHeader;
        private LinkLabel transactionCountLinkLabel;
        private LinkLabel transactionListLinkLabel;
        private ColumnHeader transactionDateColumnHeader;
        private ColumnHeader transactionKindColumnHeader;
        private ColumnHeader transactionAmountColumnHeader;
        private ColumnHeader insurerColumnHeader;
        private DbcTextBox numberTextBox;
        private Label numberLabel;
        private DbcTextBox seriesTextBox;
        private Label seriesLabel;
        private ColumnHeader agentColumnHeader;
        private Label insurerLabel;
        private WebPrintControl printControl;
        private Panel printPanel;
        private TabPage policiesTabPage;
        private Panel policiesPanel;
        private LinkLabel deletePoliciesLinkLabel;
        private LinkLabel printPoliciesLinkLabel;
        private Label signDateLabel;
        private VCLibDateBox signDateBox;
        private GroupBox insurerGroupBox;
        private Panel insurerPoliciesPanel;
        private TabPage insurerPoliciesTabPage;
        private MenuStrip insurerPoliciesMenuStrip;
        private ToolStripMenuItem loadFileMenuItem;
        private ToolStripMenuItem insurerActionsMenuItem;
        private LinkLabel addInfoLinkLabel;
        private ToolStripSeparator insurerMenuSeparator;
        private ToolStripMenuItem selectTransactionMenuItem;
        /// <summary>
        /// Bound to the policy's LimitIsSumInsured flag; it is enabled only while the current
        /// policy has at least one limit, a rule applied in onChangeObject, onLimitSourceChanged
        /// and onLimitSourceRemoved.
        /// </summary>
        private DbcCheckBox limitCheckBox;
        private ToolTip toolTip;
        private LinkBox enterpriseLinkBox;
        private Label enterpriseLabel;
        private Label startNumberLabel;
        /// <summary>
        /// Read by onClickLoadFile and onClickGeneratePolicyNumbers, which use its text only when
        /// it matches ^[0-9]+$; any other text, including an empty box, counts as no start number.
        /// </summary>
        private TextBox startNumberTextBox;
        private LinkLabel distributionLinkLabel;
        private ToolStripMenuItem generateNumbersMenuItem;

        private delegate void MessageHandler(string text);

        /// <summary>
        /// Yields null when the controller has no current entity; otherwise it casts, so an entity
        /// of another type throws InvalidCastException here.
        /// </summary>
        private PolicyEntity CurrentPolicy
        {
            get
            {
                PolicyEntity policy = null;
                if (policyController.CurrentEntity != null)
                    policy = (PolicyEntity)policyController.CurrentEntity;
                return policy;
            }
        }

        /// <summary>
        /// Casts the form's CurrentEntity to the contract type; a null entity yields null, and
        /// callers such as RefreshState and onClickShowDivisions dereference it.
        /// </summary>
        private ContractEntity CurrentContract
        {
            get { return (ContractEntity)CurrentEntity; }
        }

        private readonly object syncRoot = new object();

        public InsurancePolicyForm()
        {
            // InitializeComponent must run first, because it creates toolTip and limitCheckBox,
            // which the next line uses.
            InitializeComponent();
            toolTip.SetToolTip(limitCheckBox, "Лимитом является страховая сумма.");
        }

        /// <summary>
        /// Chains to the default constructor so the controls exist, then makes the policy's
        /// contract the form's entity; a null policy throws at policy.Contract.
        /// </summary>
        public InsurancePolicyForm(PolicyEntity policy) : this()
        {
            // Selection is deferred: RefreshState selects pendingPolicy only after
            // base.RefreshState has run, then clears it so later refreshes do not reselect it.
            pendingPolicy = policy;
            CurrentEntity = policy.Contract;
        }

        /// <summary>
        /// Configures bindings and filters. Policy fields are added to policyController so they
        /// follow the selected policy, while contractorLinkBox is registered as its own controller
        /// bound to the contract.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The policy list is the contract's Policies collection, shown as begin date, end
            // date, title and number and sorted on begin date.
            policyController.DataMember = ContractModel.Policies;
            ColumnSet columns = new ColumnSet();
            columns.Add(new Path(DocumentEntity.BeginDate));
            columns.Add(new Path(InsurancePolicy.EndDate));
            columns.Add(new Path(DocumentEntity.Title));
            columns.Add(new Path(InsurancePolicy.Number));
            policyController.Columns = columns;
            policyController.Sorting = new SortOrderList(new SortEntry(DocumentEntity.BeginDate, true));
            policyController.ContextMenuStrip = null;
            DataSession filter;
            SubQuery contractQuery;
            // Users without ViewAll see only policies matching either branch of the Or group:
            // their own records, or the condition reached through the policy's Units path with
            // distinct results.
            if (!UserRights.ViewAll)
            {
                DataSession policyFilter = new DataSession(GroupOperator.Or);
                policyFilter.Add(UserFilters.OwnRecords());
                LexemBuilder unitBuilder = new LexemBuilder();
                unitBuilder.ClassName = "IDES.CONTRACT_SUBJECT_UNIT";
                unitBuilder.Path = new Path(InsurancePolicy.Units);
                unitBuilder.Distinct = true;
                policyFilter.Add(unitBuilder);
                policyController.Filter = policyFilter;
            }
            RegisterController(policyController);
            contractorLinkBox.DataMember = ContractModel.Contractor;
            contractorLinkBox.DisplayPaths = new Path[] { new Path(AddressRecord.Code), new Path(AddressRecord.Name) };
            // The contractor picker offers records whose Parent equals the IDES.CONTRACTOR class
            // constant and, through the negated subquery, only those not already referenced as
            // Contractor by any IDES.JUR_CONTRACT.
            filter = new DataSession();
            filter.Add(Predicate.Equal(new Path(AddressRecord.Parent), new ClassConstant("IDES.CONTRACTOR", null, null)));
            contractQuery = new SubQuery();
            contractQuery.IsNegated = true;
            contractQuery.ClassName = "IDES.JUR_CONTRACT";
            Path contractContractorPath = new Path(ContractModel.Contractor, AddressRecord.Id);
            Path outerContractorPath = new Path(AddressRecord.Id);
            // OuterLevel 1 makes this path resolve against the outer contractor row, so the
            // subquery compares each contract's Contractor.Id with the candidate contractor's Id.
            outerContractorPath.OuterLevel = 1;
            contractQuery.Condition = Predicate.Equal(contractContractorPath, outerContractorPath);
            filter.Add(contractQuery);
            contractorLinkBox.Filter = filter;
            RegisterController(contractorLinkBox);
            // From here on, every control is added to policyController, so it is rebound whenever
            // the current policy changes.
            numberTextBox.DataMember = InsurancePolicy.Number;
            policyController.AddControl(numberTextBox);
            seriesTextBox.DataMember = InsurancePolicy.Series;
            policyController.AddControl(seriesTextBox);
            titleTextBox.DataPath = new Path(DocumentEntity.Title);
            policyController.AddControl(titleTextBox);
            beginDateBox.DataPath = new Path(DocumentEntity.BeginDate);
            policyController.AddControl(beginDateBox);
            endDateBox.DataPath = new Path(InsurancePolicy.EndDate);
            policyController.AddControl(endDateBox);
            transactionGrid.DataPath = new Path(InsurancePolicy.Transactions);
            columns = new ColumnSet();
            columns.Add(new Path(PolicyTransaction.Date));
            columns.Add(new Path(PolicyTransaction.Kind));
            columns.Add(new Path(PolicyTransaction.Amount));
            // Rows are coloured from the COLOR_TYPE field, the same decoration field used by the
            // insured and contractor lists opened later.
            transactionGrid.DecorationRefFieldName = "COLOR_TYPE";
            transactionGrid.Columns = columns;
            // The Date sort entry together with Descending direction orders the transaction grid
            // by date, latest first; the count and list link labels are attached to this grid.
            transactionGrid.Sorting = new SortOrderList(new SortEntry(PolicyTransaction.Date, false));
            transactionGrid.CountLabel = transactionCountLinkLabel;
            transactionGrid.ListLabel = transactionListLinkLabel;
            transactionGrid.SortDirection = System.Windows.Forms.SortOrder.Descending;
            transactionGrid.ContextMenuStrip = null;
            policyController.AddControl(transactionGrid);
            // Each unit row shows its insurer's name and its agent's name.
            unitGrid.DataPath = new Path(InsurancePolicy.Units);
            unitGrid.Columns = new PathList();
            unitGrid.Columns.Add(new Path(LexemCodes.Insurer, AddressRecord.Name));
            unitGrid.Columns.Add(new Path(LexemCodes.Agent, AgentRecord.Name));
            filter = new DataSession();
            // Without ViewAll the unit grid keeps only units whose Agent equals the current agent;
            // with ViewAll the filter stays empty and all units of the policy show.
            if (!UserRights.ViewAll)
            {
                filter.Add(Predicate.Equal(new Path(LexemCodes.Agent), new EntityConstant(UserRights.CurrentAgent, null)));
            }
            unitGrid.Filter = filter;
            unitGrid.CountLabel = unitCountLinkLabel;
            unitGrid.ListLabel = unitListLinkLabel;
            unitGrid.ContextMenuStrip = null;
            policyController.AddControl(unitGrid);
            insurerBox.DataMember = InsurancePolicy.Insurer;
            policyController.AddControl(insurerBox);
            signDateBox.DataMember = DocumentEntity.SignDate;
            policyController.AddControl(signDateBox);
            limitCheckBox.DataMember = InsurancePolicy.LimitIsSumInsured;
            policyController.AddControl(limitCheckBox);
            firstUpdate = true;
            // The number generation menu item is visible only to users with CanGenerateNumbers.
            generateNumbersMenuItem.Visible = UserRights.CanGenerateNumbers;
        }

        /// <summary>
        /// Runs on each refresh. The contractor is locked once the contract has been saved, and the
        /// divisions button is enabled only when a contractor is set. After the base refresh it
        /// selects the pending policy, sets whether units may be edited and shows or hides the
        /// units box.
        /// </summary>
        public override void RefreshState()
        {
            if (!CurrentContract.IsNew)
            {
                contractorLinkBox.ReadOnly = true;
            }
            divisionsButton.Enabled = CurrentContract.Contractor != null;
            // Only on the first refresh after CustomInitControls is the transaction list label's
            // visibility tied to CanEditUnits.
            if (firstUpdate)
            {
                transactionListLinkLabel.Visible = UserRights.CanEditUnits;
                firstUpdate = false;
            }
            base.RefreshState();
            // Selection happens after base.RefreshState, so it applies to the refreshed policy
            // list; clearing the field keeps later refreshes from overriding the user's choice.
            if (pendingPolicy != null)
            {
                SelectEntity(pendingPolicy);
                pendingPolicy = null;
            }
            // && binds tighter than ||: editing is allowed when the user has CanEditUnits, or when
            // a current policy exists and is new.
            if (UserRights.CanEditUnits || policyController.CurrentEntity != null && policyController.CurrentEntity.IsNew)
                unitGrid.AllowEdit = true;
            else
                unitGrid.AllowEdit = false;
            PolicyEntity policy = (PolicyEntity)policyController.CurrentEntity;
            if (policy != null)
            {
                // A policy with exactly one unit hides the units box; with zero or several units
                // the box is shown, and with no current policy its visibility is left as it was.
                if (policy.Units.Count == 1)
                {
                    unitsGroupBox.Hide();
                    return;
                }
                unitsGroupBox.Show();
            }
        }

        /// <summary>
        /// Adds paths that are loaded with the contract: the contractor's INN and KPP, each
        /// policy's add-infos back to the contractor, and each policy's AddInfo and Limits. These
        /// back the add-info handlers and the limit checkbox rule.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet attributes = base.GetRequiredAttributes(context);
            attributes.Add(new Path(ContractModel.Contractor, AddressRecord.Inn));
            attributes.Add(new Path(ContractModel.Contractor, AddressRecord.Kpp));
            attributes.Add(new Path(ContractModel.Policies, InsurancePolicy.AddInfos, AddInfo.Policy, InsurancePolicy.Contract, ContractModel.Contractor));
            attributes.Add(new Path(ContractModel.Policies, InsurancePolicy.AddInfo));
            attributes.Add(new Path(ContractModel.Policies, InsurancePolicy.Limits));
            return attributes;
        }

        /// <summary>
        /// Returns true at once when nothing is dirty. Otherwise it asks to save. On Yes it
        /// validates only the current policy, shows a message and returns false on any error, and
        /// saves and returns true when there are none. On No it returns false. A null validation
        /// result counts as no errors.
        /// </summary>
        private bool ConfirmSave()
        {
            if (IsDirty)
            {
                if (DialogResult.Yes == DataFormHelper.ShowMessagebox(this,
                    "Для продолжения необходимо сохранить изменения. Продолжить?",
                    "Добавить соглашение", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ValidationResult errors = Validator.Validate(policyController.CurrentEntity, GetValidationContext());
                    if (errors != null && errors.Count > 0)
                    {
                        DataFormHelper.ShowMessagebox("Невозможно сохранить, имеются ошибки");
                        return false;
                    }
                    SaveData();
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies only the fields that are filled in the source, so an empty source field never
        /// clears the target. For example, a source with only Phone set changes only the target's
        /// Phone. Citizenship and Gender are copied when not null.
        /// </summary>
        private static void CopyFilledFields(InsuredPerson target, InsuredPerson source)
        {
            if (!source.LastName.IsEmpty)
                target.LastName.Value = source.LastName.Value;
            if (!source.FirstName.IsEmpty)
                target.FirstName.Value = source.FirstName.Value;
            if (!source.MiddleName.IsEmpty)
                target.MiddleName.Value = source.MiddleName.Value;
            if (!source.DocumentSeries.IsEmpty)
                target.DocumentSeries.Value = source.DocumentSeries.Value;
            if (!source.DocumentNumber.IsEmpty)
                target.DocumentNumber.Value = source.DocumentNumber.Value;
            if (!source.Address.IsEmpty)
                target.Address.Value = source.Address.Value;
            if (!source.Phone.IsEmpty)
                target.Phone.Value = source.Phone.Value;
            if (!source.BirthDate.IsEmpty)
                target.BirthDate.Value = source.BirthDate.Value;
            if (!source.Email.IsEmpty)
                target.Email.Value = source.Email.Value;
            if (source.Citizenship != null)
                target.Citizenship = source.Citizenship;
            if (source.Gender != null)
                target.Gender = source.Gender;
        }

        /// <summary>
        /// Builds a template from new terms on a clone of the first item and lets the user edit it.
        /// If the editor returns a result, every item gets new terms copying the template's risks,
        /// currency, start date, premium and franchise, and the currency, date and comment of the
        /// template's first sum. items must hold at least one entry, and the edited template must
        /// hold at least one sum.
        /// </summary>
        private static void ApplyTermsToSelection(IList items, IWin32Window owner)
        {
            PolicyTerms template = (PolicyTerms)((BusinessEntity)((FormContext)items[0]).Clone()).Terms.CreateNew();
            if (TermsEditor.Edit(template, true, null, owner, null) != null)
            {
                foreach (BusinessEntity item in items)
                {
                    PolicyTerms terms = (PolicyTerms)item.Terms.CreateNew();
                    foreach (TermsItem source in template.Items)
                    {
                        TermsItem target = (TermsItem)terms.Items.CreateNew();
                        // Each copied terms item is owned by the target item and points to the
                        // resolved risk of the matching template item, so each item gets as many
                        // risk rows as the template has.
                        target.Owner = (BusinessEntity)item.Resolve(null);
                        target.Risk = (RiskRecord)source.Risk.Resolve(null);
                    }
                    terms.Currency.Value = template.Currency.Value;
                    terms.StartDate.Value = template.StartDate.Value;
                    terms.Premium.Value = template.Premium.Value;
                    terms.Franchise.Value = template.Franchise.Value;
                    TermsSum targetSum = (TermsSum)terms.Sums.CreateNew();
                    TermsSum sourceSum = (TermsSum)template.Sums[0];
                    targetSum.Currency.Value = sourceSum.Currency.Value;
                    targetSum.Date.Value = sourceSum.Date.Value;
                    if (!sourceSum.Comment.IsEmpty)
                        targetSum.Comment.Value = sourceSum.Comment.Value;
                }
            }
        }

        /// <summary>
        /// Acts only when the grid already has a selected row; after switching the current policy
        /// it scrolls so that the first selected row is the first one displayed.
        /// </summary>
        public void SetCurrentPolicy(PolicyEntity policy)
        {
            if (policyController.SelectedRows.Count > 0)
            {
                policyController.SetCurrent(policy);
                policyController.FirstDisplayedScrollingRowIndex = policyController.SelectedRows[0].Index;
            }
        }

        /// <summary>
        /// Runs the CREATE_DOCUMENT_SERVER process on the group with the PolicyNKMP template and
        /// fetching enabled, then shows the first result in the report viewer, so the process must
        /// return at least one result.
        /// </summary>
        private static void CreatePolicyDocument(SelectedGroup group)
        {
            Process process = GEnv.Process.CreateInstance("CREATE_DOCUMENT_SERVER", group);
            process.Add("Template", "PolicyNKMP");
            process.Add("NEED_FETCH", true);
            ReportViewer.Show(ReportService.GetResults(process.Execute(), process)[0], false);
        }

        #region Add menu handlers
        /// <summary>
        /// Dispatches on the clicked item's Name, so each case string must match the designer name
        /// exactly, including spellings such as PolicysMenuItem. A renamed item matches no case and
        /// the click does nothing.
        /// </summary>
        private void onClickAddMenu(object o, EventArgs e)
        {
            string name = ((ToolStripMenuItem)o).Name;
            switch (name)
            {
                // Opens a non-MDI IDES.INSURED list limited, through the Policy path, to records
                // whose Entity.Identifier equals the current policy. With no current policy
                // nothing opens, and errors are logged rather than shown.
                case "InsuredsMenuItem":
                    if (policyController.CurrentEntity == null)
                        return;

                    try
                    {
                        DictionaryItem runtimeEntityView = new DictionaryItem();
                        runtimeEntityView.CaptionTemplate = new FormatContainer("Застрахованные по '", policyController.CurrentEntity, "' ");
                        runtimeEntityView.ClassName = "IDES.INSURED";
                        runtimeEntityView.IsMDI = false;
                        runtimeEntityView.DecorationRefFieldName = "COLOR_TYPE";
                        LexemBuilder fd = new LexemBuilder();
                        fd.ClassName = "IDES.POLICY";
                        fd.Path = new Path(InsuredRecord.Policy);
                        fd.Condition = Predicate.Equal(new Path(BusinessEntity.Entity, LexemCodes.Identifier), new EntityConstant(policyController.CurrentEntity, null));
                        runtimeEntityView.filterDatas = fd;
                        OpenManager.Open(runtimeEntityView);
                    }
                    catch (Exception ex)
                    {
                        Error.Log(ex);
                    }
                    break;
                case "PolicysMenuItem":
                    if (policyController.CurrentEntity == null)
                        return;
                    try
                    {
                        // Here No aborts and shows nothing, while Yes saves first, so the list
                        // always reflects saved data.
                        if (IsDirty)
                        {
                            DialogResult dr = DataFormHelper.ShowMessagebox(this,
                               "Для продолжения необходимо сохранить изменения. Сохранить изменения?",
                               "Отобразить список полисов", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                                EntityManager.SaveEntityController(this);
                            else if (dr == DialogResult.No)
                                return;
                        }
                        // Lists policies whose Entity.Identifier equals the current policy, with
                        // "contract" as the parent reference and rows coloured from COLOR_TYPE2.
                        DictionaryItem rev = new DictionaryItem();
                        rev.CaptionTemplate = new FormatContainer("Полисы по '", policyController.CurrentEntity, "' ");
                        rev.ClassName = "IDES.POLICY";
                        rev.IsMDI = false;
                        rev.ParentRefFieldName = "contract";
                        rev.DecorationRefFieldName = "COLOR_TYPE2";
                        rev.filterDatas = Predicate.Equal(new Path(BusinessEntity.Entity, LexemCodes.Identifier), new EntityConstant(policyController.CurrentEntity, null));
                        OpenManager.Open(rev);
                    }
                    catch (Exception ex)
                    {
                        Error.Log(ex);
                    }

                    break;
                case "CloseMenuItem":
                    // Unlike the list commands, No here closes without saving and only Cancel
                    // keeps the form open.
                    if (IsDirty)
                    {
                        DialogResult dr = DataFormHelper.ShowMessagebox(this,
                               "Сохранить изменения?",
                               "Выход", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                            EntityManager.SaveEntityController(this);
                        else if (dr == DialogResult.Cancel)
                            return;
                    }
                    ((MDIManager.ManagerStateData)(ManagerState)).CloseAndDisableData();
                    break;
                case "SaveMenuItem":
                    EntityManager.SaveEntityController(this);
                    break;
                // Drops unsaved edits without asking, adds a new policy to the contract and
                // invalidates the controller's cached current entity before making the new policy
                // current and reloading.
                case "NewContractSubjectMenuItem":
                    {
                        PersistentEntityManager.DiscardChanges(this);
                        PolicyEntity newPolicy = (PolicyEntity)CurrentContract.Policies.CreateNew();
                        EntitySingleton.InvalidateCurrentEntity(policyController);
                        policyController.SetCurrent(newPolicy);
                        ReloadData();
                    }
                    break;
                case "UnitInsuredsMenuItem":
                    {
                        // Uses the unit selected in the unit grid; with none selected nothing
                        // opens.
                        FormContext unit = unitGrid.CurrentEntity;
                        if (unit == null)
                            return;
                        try
                        {
                            DictionaryItem runtimeEntityView = new DictionaryItem();
                            // Puts the unit in the current context and requests its DisplayName,
                            // which the caption below uses, then marks the unit as not modified.
                            unit.Context = EntityContext.Current;
                            unit.RequestedFields.Add(FormContext.DisplayName);
                            unit.MarkModified(false);
                            runtimeEntityView.CaptionTemplate = new FormatContainer("Застрахованные по '", unit, "' ");
                            runtimeEntityView.ClassName = "IDES.INSURED";
                            runtimeEntityView.IsMDI = false;
                            runtimeEntityView.DecorationRefFieldName = "COLOR_TYPE";
                            LexemBuilder fd = new LexemBuilder();
                            fd.ClassName = "IDES.POLICY";
                            fd.Path = new Path(InsuredRecord.Policy);
                            // Unlike the policy-level list, this filter compares Entity with the
                            // unit itself rather than its Identifier.
                            fd.Condition = Predicate.Equal(new Path(BusinessEntity.Entity), new EntityConstant(unit, null));
                            runtimeEntityView.filterDatas = fd;
                            OpenManager.Open(runtimeEntityView);
                        }
                        catch (Exception ex)
                        {
                            Error.Log(ex);
                        }
                    }
                    break;
                case "UnitPolicysMenuItem":
                    {
                        FormContext unit = unitGrid.CurrentEntity;
                        if (unit == null)
                            return;

                        try
                        {
                            if (IsDirty)
                            {
                                DialogResult dr = DataFormHelper.ShowMessagebox(this,
                                   "Для продолжения необходимо сохранить изменения. Сохранить изменения?",
                                   "Отобразить список полисов", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.Yes)
                                    EntityManager.SaveEntityController(this);
                                else if (dr == DialogResult.No)
                                    return;
                            }
                            DictionaryItem rev = new DictionaryItem();
                            rev.CaptionTemplate = new FormatContainer("Полисы по '", policyController.CurrentEntity, "' ");
                            rev.ClassName = "IDES.POLICY";
                            rev.IsMDI = false;
                            rev.ParentRefFieldName = "contract";
                            rev.DecorationRefFieldName = "COLOR_TYPE2";
                            // The list is filtered by the selected unit, while the caption names
                            // the current policy.
                            rev.filterDatas = Predicate.Equal(new Path(BusinessEntity.Entity), new EntityConstant(unit, null));
                            OpenManager.Open(rev);
                        }
                        catch (Exception ex)
                        {
                            Error.Log(ex);
                        }
                    }
                    break;
                #region AddCsu
                // Creates the new unit in a clone of the current policy and edits it there. Only
                // when the editor returns a result is the clone merged into the current policy
                // with PersistMode.Unite, after which form edits are discarded and the data
                // reloaded.
                case "AddCsu":
                    {
                        if (policyController.CurrentEntity == null)
                            return;
                        PolicyEntity policyCopy = (PolicyEntity)policyController.CurrentEntity.Clone();

                        if (EditorService.Edit((LexemCodes)policyCopy.Units.CreateNew(), true) != null)
                        {
                            EntityManager.ApplyChanges(policyController.CurrentEntity, policyCopy, PersistMode.Unite, null);
                            PersistentEntityManager.DiscardChanges(this);
                            ReloadData();
                        }
                    }
                    break;
                #endregion AddCsu
            }
        }
        #endregion

        /// <summary>
        /// Opens the contractor's divisions, meaning IDES.CONTRACTOR records whose Parent is the
        /// contract's contractor; RefreshState enables the button only when a contractor is set.
        /// </summary>
        private void onClickShowDivisions(object sender, EventArgs e)
        {
            if (CurrentContract.Contractor == null)
                return;

            DictionaryItem rev = new DictionaryItem();
            rev.CaptionTemplate = new FormatContainer("Подразделения по '", CurrentContract.Contractor, "' ");
            rev.ClassName = "IDES.CONTRACTOR";
            rev.IsMDI = false;
            rev.DecorationRefFieldName = "COLOR_TYPE";
            DataSession filter = new DataSession();
            filter.Add(Predicate.Equal(AddressRecord.Parent, new EntityConstant(CurrentContract.Contractor, null)));
            rev.filterDatas = filter;
            OpenManager.Open(rev);
        }

        private void onBeforeAddAgreement(object sender, UserAddEventArgs e)
        {
            // Adding an agreement proceeds only when ConfirmSave returns true, meaning nothing was
            // dirty or the save passed validation.
            e.Cancel = !ConfirmSave();
        }

        /// <summary>
        /// Adding a unit is refused while the current policy is new or has unsaved changes, so
        /// units are only added to a stored policy.
        /// </summary>
        private void onBeforeAddUnit(object sender, UserAddEventArgs e)
        {
            e.Cancel = false;
            if (policyController.CurrentEntity.IsNew || policyController.CurrentEntity.IsModified(true))
            {
                DataFormHelper.ShowMessagebox("Для продолжения необходимо сохранить");
                e.Cancel = true;
            }
        }

        private void onChangeObject(object sender, EventArgs e)
        {
            PolicyEntity pe = (PolicyEntity)policyController.CurrentEntity;
            // An existing policy becomes read-only when it is deleted or its end date is before
            // today, while new policies and an empty selection stay editable. For example, an end
            // date of yesterday disables the fields, but an end date of today does not, because
            // the comparison is strictly less than.
            bool readOnly = pe != null
                && !pe.IsNew && ((bool)pe.IsDeleted.Value || !pe.EndDate.IsEmpty && pe.EndDate.Value < DateTime.Now.Date);

            numberTextBox.Enabled = !readOnly;
            titleTextBox.Enabled = !readOnly;
            beginDateBox.Enabled = !readOnly;
            endDateBox.Enabled = !readOnly;
            seriesTextBox.Enabled = !readOnly;

            limitCheckBox.Enabled = CurrentPolicy != null && CurrentPolicy.Limits.Count > 0;
        }

        /// <summary>
        /// Does nothing unless rows are selected. Otherwise it marks the selected policies deleted,
        /// then gathers each one's save process into one BLANK_PROCESS and runs it once before
        /// reloading.
        /// </summary>
        private void onClickDeletePolicies(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (policyListPanel.Grid.SelectedCount > 0)
            {
                SelectedGroup selected = policyListPanel.Grid.GetSelectedEntities(true);
                selected.Delete(this);
                Process p1 = GEnv.Process.CreateInstance("BLANK_PROCESS");
                foreach (BusinessEntity selObj in selected)
                {
                    p1.Add(selObj.GetSaveProcess());
                }
                p1.Execute();
                ReloadData();
            }
        }

        private void onClickPrintPolicies(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When the shared print flag is set, all selected policies go to one Print call.
            // Otherwise each policy is printed in its own one-item group, so three selected
            // policies give three calls.
            if (ContractCommands.printPolicyListRequested)
            {
                PolicyPrinting.Print(policyListPanel.Grid.GetSelectedEntities(true));
                return;
            }
            foreach (BusinessEntity entity in policyListPanel.Grid.GetSelectedEntities(true))
            {
                SelectedGroup group = new SelectedGroup();
                group.Add(entity);
                PolicyPrinting.Print(group);
            }
        }

        /// <summary>
        /// Fills the policies tab or the insurer-policies tab for the unit selected in the unit
        /// grid. Each panel caches the unit it last showed in Value and is rebuilt only when a
        /// different unit is selected, so returning to a tab does not reload it. With no unit
        /// selected nothing changes.
        /// </summary>
        private void onChangeTabPage(object o, EventArgs e)
        {
            LexemCodes unit = (LexemCodes)unitGrid.CurrentEntity;
            if (Equals(tabControl.SelectedTab, policiesTabPage))
            {
                // Lists IDES.POLICY records whose Entity is the unit, with editing and all three
                // toolbar buttons enabled.
                if (unit != null && (policyListPanel.Value == null || !Equals(policyListPanel.Value, unit)))
                {
                    DictionaryItem rev = new DictionaryItem();
                    rev.ClassName = "IDES.POLICY";
                    rev.IsMDI = true;
                    rev.IsAllowEdit = true;
                    rev.DecorationRefFieldName = "COLOR_TYPE";
                    rev.ParentRefFieldName = "UniteObjects";
                    DataSession filter = new DataSession();
                    filter.Add(Predicate.Equal(new Path(BusinessEntity.Entity), new EntityConstant(unit, null)));
                    rev.filterDatas = filter;
                    policyListPanel.Grid.View = rev;
                    policyListPanel.Grid.Refresh();
                    policyListPanel.Grid.Reload(false, false);
                    policyListPanel.Grid.SetToolbarButtons(true, true, true);
                    policyListPanel.UpdateCaption();
                    policyListPanel.Value = unit;
                    return;
                }
            }
            else if (Equals(tabControl.SelectedTab, insurerPoliciesTabPage) && unit != null)
            {
                if (insurerPolicyGrid.Value == null || !Equals(insurerPolicyGrid.Value, unit))
                {
                    insurerPolicyGrid.AutoRefresh = true;
                    ListDefinition listDefinition = new ListDefinition();
                    listDefinition.ClassName = "IDES.INSURER_POLICY";
                    DataSession filter = new DataSession();
                    // Lists the unit's insurer policies, keeping only those created by the current
                    // user's transactions.
                    filter.Add(Predicate.Equal(new Path(InsurerPolicyRecord.Unit), new EntityConstant(unit, null)));
                    // The negated subquery keeps an insurer policy only when no IDES.POLICY has
                    // the Identifier its Policy link points to; OuterLevel 1 ties that path to the
                    // outer insurer-policy row.
                    SubQuery policyQuery = new SubQuery();
                    policyQuery.IsNegated = true;
                    policyQuery.ClassName = "IDES.POLICY";
                    Path policyIdPath = new Path(BusinessEntity.Identifier);
                    Path outerPolicyPath = new Path(InsurerPolicyRecord.Policy, BusinessEntity.Identifier);
                    outerPolicyPath.OuterLevel = 1;
                    policyQuery.Condition = Predicate.Equal(policyIdPath, outerPolicyPath);
                    filter.Add(policyQuery);
                    filter.Add(Predicate.Equal(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Creator), new EntityConstant(UserRights.CurrentUser, null)));
                    listDefinition.filterDatas = filter;
                    ColumnLayout layout = new ColumnLayout();
                    PathList paths = new PathList();
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Identifier));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.CreationDate));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.FileName));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Creator, UserRecord.Owner, PersonRecord.Name));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Contractor, AddressRecord.Code));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Contractor, AddressRecord.Name));
                    paths.Add(new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Status, StatusRecord.Name));
                    layout.Paths = paths;
                    layout.Columns = new ColumnHeaderCollection();
                    // A fresh layout Id is generated on each rebuild. The seven headers match the
                    // seven paths, and the identifier column has width 0.
                    layout.Id = Guid.NewGuid().ToString();
                    GroupsColumnHeader column = new GroupsColumnHeader("Идентификатор", 0, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Identifier));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("Дата загрузки", 150, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.CreationDate));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("Название файла", 150, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.FileName));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("Пользователь", 150, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Creator, UserRecord.Owner, PersonRecord.Name));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("", 40, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Contractor, AddressRecord.Code));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("Контрагент", 150, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Contractor, AddressRecord.Name));
                    layout.Columns.Add(column);
                    column = new GroupsColumnHeader("Удаленный", 150, new Path(InsurerPolicyRecord.Transaction, ReportExportRecord.Status, StatusRecord.Name));
                    layout.Columns.Add(column);
                    listDefinition.Layouts = new ColumnLayout[] { layout };
                    listDefinition.IsMDI = true;
                    listDefinition.DecorationRefFieldName = "COLOR_TYPE";
                    insurerPolicyGrid.Definition = listDefinition;
                    insurerPolicyGrid.Refresh();
                    insurerPolicyGrid.Value = unit;
                    enterpriseLinkBox.ClassName = "IDES.CONTRACTOR";
                    enterpriseLinkBox.DisplayPaths = new Path[] { new Path(AddressRecord.Code), new Path(AddressRecord.Name) };
                    // The enterprise picker offers the contract's contractor or any of its
                    // divisions, meaning records whose Parent.Id equals the contractor's Id. This
                    // assumes the contract has a contractor.
                    filter = new DataSession(GroupOperator.Or);
                    filter.Add(Predicate.Equal(AddressRecord.Id, new Constant(CurrentContract.Contractor.Identifier.Value)));
                    filter.Add(Predicate.Equal(new Path(AddressRecord.Parent, AddressRecord.Id), new Constant(CurrentContract.Contractor.Identifier.Value)));
                    enterpriseLinkBox.Filter = filter;
                    // A contractor without divisions is preselected, since it is then the only
                    // choice.
                    if (CurrentContract.Contractor.Divisions.Count == 0)
                    {
                        enterpriseLinkBox.SelectedObject = CurrentContract.Contractor;
                    }
                }
            }
        }

        /// <summary>
        /// Requires an enterprise, flagging the picker and stopping otherwise. It then imports one
        /// chosen .dbf or .xls file for the current policy and enterprise. A start number is passed
        /// only when the box holds digits only: "0042" passes as "0042", while "42a" or an empty
        /// box passes null.
        /// </summary>
        private void onClickLoadFile(object sender, EventArgs e)
        {
            errorProvider.Clear();

            if (enterpriseLinkBox.SelectedObject == null)
            {
                errorProvider.SetError(enterpriseLinkBox, "Выберите предприятие");
                return;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Застрахованные (*.dbf;*.xls)|*.dbf;*.xls|Файлы Excel (*.xls)|*.xls|Файлы Dbf (*.dbf)|*.dbf|Все (*.*)|*.*";
            ofd.FileName = "";
            ofd.Multiselect = false;
            string beginNum = null;
            if (Regex.IsMatch(startNumberTextBox.Text, "^[0-9]+$"))
                beginNum = startNumberTextBox.Text;

            if (ofd.ShowDialog(this) == DialogResult.OK)
                InsuredImport.LoadInsuredUnit(System.IO.Path.GetFileName(ofd.FileName), ofd.FileName, CurrentPolicy.Identifier.Value, (Guid)enterpriseLinkBox.SelectedObject.Identifier, beginNum);
        }

        /// <summary>
        /// Expects the first cell of the first selected row to hold the transaction's Guid; any
        /// other value makes the cast throw. The transaction is then loaded as
        /// IDES.INSURED_POLICY_TRAN and opened in the editor.
        /// </summary>
        private void onTransactionRowActivated(object sender, RowActivatedEventArgs e)
        {
            Guid transactionId = (Guid)e.Grid.SelectedRows[0].Cells[0].Value;
            EditorService.Edit(EntityManager.Load("IDES.INSURED_POLICY_TRAN", transactionId), true);
        }

        /// <summary>
        /// Edits the policy's AddInfo on a clone, creating one in AddInfos when none exists. Only
        /// when the editor returns a result is the clone applied to the policy with
        /// PersistMode.Update.
        /// </summary>
        private void onClickEditAddInfo(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PolicyEntity policy = policyController.CurrentEntity as PolicyEntity;
            if (policy != null)
            {
                PolicyEntity policyCopy = (PolicyEntity)policy.Clone();
                AddInfo addInfo = policyCopy.GetValue(InsurancePolicy.AddInfo) as AddInfo;
                if (addInfo == null)
                {
                    addInfo = (AddInfo)policyCopy.AddInfos.CreateNew();
                }
                if (EditorService.Edit(addInfo, true) != null)
                {
                    EntityManager.ApplyChanges(policy, policyCopy, PersistMode.Update, null);
                }
            }
        }

        /// <summary>
        /// Lets the user pick an IDES.CONTRACT_SUBJ_ADDINFO whose Policy equals the current
        /// policy's id. Items already reachable from the contract's policies through AddInfos are
        /// excluded, adding is disabled and a clone of the policy is the picker's context. A picked
        /// item is opened for editing, and the controls are refreshed whether or not anything was
        /// picked.
        /// </summary>
        private void onClickSelectDistribution(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PolicyEntity policy = policyController.CurrentEntity as PolicyEntity;
            if (policy != null)
            {
                DictionaryItem picker = new DictionaryItem();
                picker.CaptionTemplate = "Выберите распределение";
                picker.ClassName = "IDES.CONTRACT_SUBJ_ADDINFO";
                picker.ExcludeValues = PathEvaluator.Evaluate(GetDataContext(null), new Path(ContractModel.Policies, InsurancePolicy.AddInfos));
                picker.filterDatas = Predicate.Equal(AddInfo.Policy, new Constant(policy.Identifier.Value));
                picker.IsAllowAdd = false;
                PolicyEntity policyCopy = (PolicyEntity)policy.Clone();
                picker.ContextEntity = policyCopy;
                AddInfo addInfo = PickerService.Pick(picker) as AddInfo;
                if (addInfo != null)
                {
                    EditorService.Edit(addInfo, true);
                }
                RefreshControls();
            }
        }

        /// <summary>
        /// Applies the same rule as onChangeObject when the limit list changes: the checkbox is
        /// enabled only while the current policy has at least one limit.
        /// </summary>
        private void onLimitSourceChanged(object sender, UserListModel e)
        {
            limitCheckBox.Enabled = CurrentPolicy != null && CurrentPolicy.Limits.Count > 0;
            limitCheckBox.Refresh();
        }

        /// <summary>
        /// Repeats the limit rule after a limit is removed, so removing the last limit disables the
        /// checkbox.
        /// </summary>
        private void onLimitSourceRemoved(object sender, UserListModel e)
        {
            limitCheckBox.Enabled = CurrentPolicy != null && CurrentPolicy.Limits.Count > 0;
            limitCheckBox.Refresh();
        }

        /// <summary>
        /// Lets the user pick loaded IDES.INSURED_POLICY_TRAN records with a null Creator and State
        /// 2. For each one it queues the transaction's save process followed by a call to
        /// sp_GeneratePolicyNumbers. Two transactions therefore give four processes in the order
        /// save, call, save, call, all passed to one ExecuteAll before the insurer grid reloads.
        /// </summary>
        private void onClickGeneratePolicyNumbers(object sender, EventArgs e)
        {
            DictionaryItem picker = new DictionaryItem();
            picker.IsAllowAdd = false;
            picker.CaptionTemplate = "Выберите транзакцию";
            picker.ParentRefFieldName = "Filter UI";
            picker.ClassName = "IDES.INSURED_POLICY_TRAN";
            DataSession filter = new DataSession();
            filter.Add(Predicate.Equal(ReportExportRecord.Creator, new NullConstant(null)));
            filter.Add(Predicate.Equal(ReportExportRecord.IsLoaded, new Constant(true)));
            filter.Add(Predicate.Equal(ReportExportRecord.State, new Constant(2)));
            picker.filterDatas = filter;
            picker.IsAllowEdit = false;
            SelectedGroup selected = PickerService.PickMany(picker);
            if (selected != null && selected.Count > 0)
            {
                List<Process> processes = new List<Process>();
                foreach (TransactionEntity transaction in selected)
                {
                    processes.Add(transaction.GetSaveProcess());
                    Hashtable parameters = new Hashtable();
                    parameters.Add("UserID", UserRights.CurrentUser.Identifier.Value);
                    parameters.Add("InsuredPolicyTran", transaction.Identifier.Value);
                    // Every selected transaction receives the same StartNumber when the box holds
                    // digits only; otherwise the parameter is left out.
                    if (Regex.IsMatch(startNumberTextBox.Text, "^[0-9]+$"))
                    {
                        parameters.Add("StartNumber", startNumberTextBox.Text);
                    }
                    processes.Add(GEnv.Process.CreateStoredCall("sp_GeneratePolicyNumbers", parameters));
                }
                GEnv.Process.ExecuteAll(processes, false);
                insurerPolicyGrid.Reload(false, false);
            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
