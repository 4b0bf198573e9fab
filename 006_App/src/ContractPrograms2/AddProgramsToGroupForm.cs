/*
 * A WinForms editor for a LexemCodes contract that shows its agreement's dates and numbers
 * read-only and lets the user edit a tree of contract programs with their sums, links to LPU
 * contracts, and customer, subject and owner references. CustomInitControls binds every control to
 * a property path of the edited object and raises firstInit, and the next RefreshState uses that
 * flag to build the subject filter and enable states once. Program add and remove handlers keep
 * each program's Group and the group's Children list in step and rebuild the tree.
 * GetProgramUsageError runs a database query that can block grouping or removal of a program. LPU
 * contracts picked in a dictionary dialog are turned into new link records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

using IDES.Entities;

using GEst.UI;
using GEst.Expression;

using App.Base;
using App.Views.SumSettings;
using ContractProgram = global::Insurance.ContractPrograms.ContractProgram;
using LpuContract = global::Lpu.Contracts.LpuContract;

namespace ContractPrograms2
{
    public partial class AddProgramsToGroupForm : DataFormBase
    {
        /// <summary>
        /// Raised at the end of CustomInitControls and cleared by RefreshState, so the subject
        /// filter and enable logic run once, on the first refresh after the controls are bound.
        /// </summary>
        bool firstInit = false;

        private System.ComponentModel.IContainer components;
        private GEst.UI.VCLibDateBox dtStartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label2;
        private GEst.UI.DbcTextBox txtAgreementNumber;
        private System.Windows.Forms.Label label3;
        private GEst.UI.VCLibDateBox dtEndDate;
        private System.Windows.Forms.Label label4;
        private GEst.UI.VCLibDateBox dtSignDate;
        private GEst.UI.DbcLinkBox2 lbSubject;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbAgreement;
        private GEst.UI.DbcTextBox txtNumber;
        private System.Windows.Forms.GroupBox gbLpuContracts;
        private System.Windows.Forms.LinkLabel llRemoveLink;
        private System.Windows.Forms.LinkLabel llAddLink;
        private GEst.UI.DbcListView2 lvLpuContracts;
        private System.Windows.Forms.GroupBox gbPrograms;
        private SumEditForm sumEditForm;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.LinkLabel llRemoveProgram;
        private System.Windows.Forms.LinkLabel llAddProgram;
        private System.Windows.Forms.ContextMenuStrip cmsPrograms;
        private System.Windows.Forms.ToolStripMenuItem miAddMovement;
        private System.Windows.Forms.Button btnMovements;
        private System.Windows.Forms.LinkLabel llSelectLpuContracts;
        private System.Windows.Forms.CheckBox cbAddToSelectedGroup;
        private System.Windows.Forms.ToolTip toolTip;
        private GEst.UI.DbcLinkBox2 lbOwner;
        private System.Windows.Forms.Label label6;
        private GEst.UI.DbcLinkBox2 lbCustomer;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Every handler reads the edited contract through this cast, so EditedObject must be a
        /// LexemCodes or an InvalidCastException is thrown.
        /// </summary>
        private LexemCodes Contract
        {
            get { return (LexemCodes)this.EditedObject; }
        }

        /// <summary>
        /// The tooltip is set right after InitializeComponent, so toolTip and cbAddToSelectedGroup
        /// must already exist by then.
        /// </summary>
        public AddProgramsToGroupForm()
        {
            InitializeComponent();
            this.toolTip.SetToolTip(this.cbAddToSelectedGroup, "Добавлять программы в выбранную группу");
        }

        /// <summary>
        /// Each control is bound to a property or a path from the edited contract and then
        /// registered. Agreement fields are reached through AgreementField and made read-only, so
        /// this form only displays them.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.dtStartDate.Bind(Path.Create(LexemCodes.AgreementField, AgreementBase.StartDateField));
            this.dtStartDate.ReadOnly = true;
            this.RegisterControl(this.dtStartDate);

            this.txtNumber.PropertyName = LexemCodes.NumberField;
            this.RegisterControl(this.txtNumber);

            this.dtEndDate.Bind(Path.Create(LexemCodes.AgreementField, AgreementBase.EndDateField));
            this.dtEndDate.ReadOnly = true;
            this.RegisterControl(this.dtEndDate);

            this.txtAgreementNumber.Bind(Path.Create(LexemCodes.AgreementField, AgreementBase.NumberField));
            this.txtAgreementNumber.ReadOnly = true;
            this.RegisterControl(this.txtAgreementNumber);

            this.dtSignDate.Bind(Path.Create(LexemCodes.AgreementField, InsurancePolicy.SignDateField));
            this.dtSignDate.ReadOnly = true;
            this.RegisterControl(this.dtSignDate);

            // The tree takes its items from Programs and its parent links from each program's
            // Group property. Its add and remove links are wired here, and the handlers below
            // react to its events.
            this.treePrograms.PropertyName = LexemCodes.ProgramsField;
            this.treePrograms.AddLink = this.llAddProgram;
            this.treePrograms.RemoveLink = this.llRemoveProgram;
            this.treePrograms.DisplayFields = new ValueCollection();
            this.treePrograms.DisplayFields.Add(FormContext.NameField);
            this.treePrograms.ParentProperty = Expressions.Property(ContractProgram.GroupField);
            // The children condition is a negated subquery over IDES.CONTRACT_PROGRAM, matched on
            // the group id property.
            LexemBuilder childrenCondition = new LexemBuilder();
            childrenCondition.Negate = true;
            childrenCondition.TableName = "IDES.CONTRACT_PROGRAM";
            childrenCondition.LinkProperty = Expressions.Property(ContractProgram.GroupIdField);
            this.treePrograms.ChildrenCondition = childrenCondition;
            // Items sort first by the program catalog code, then by the kind's sort order, and
            // false is passed for both keys.
            this.treePrograms.Sorting = new SortList(new SortItem(Path.Create(ContractProgram.ProgramField, ProgramCatalog.CodeField), false).ThenBy(Path.Create(ContractProgram.KindField, ProcessContext.SortOrderField), false));
            this.RegisterControl(this.treePrograms);

            // The sum editor is bound to the Sums property and acts as the tree's details editor,
            // so it edits the sums of the program selected in the tree.
            this.sumEditForm.PropertyName = ProgramSums.SumsField;
            this.treePrograms.DetailsEditor = this.sumEditForm;

            // The list shows LpuContractLinks, so links added by AddLpuContract appear after
            // RefreshData.
            this.lvLpuContracts.ItemsProperty = Expressions.Property(LexemCodes.LpuContractLinksField);
            this.lvLpuContracts.AddLink = this.llAddLink;
            this.lvLpuContracts.RemoveLink = this.llRemoveLink;
            this.RegisterControl(this.lvLpuContracts);

            this.lbCustomer.PropertyName = LexemCodes.CustomerField;
            this.RegisterControl(this.lbCustomer);

            this.lbSubject.PropertyName = LexemCodes.SubjectField;
            this.RegisterControl(this.lbSubject);

            this.lbOwner.PropertyName = LexemCodes.OwnerField;
            this.RegisterControl(this.lbOwner);

            // Set last so that RefreshState's one-time block runs only after every control has
            // been bound.
            firstInit = true;
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            // Two deeper paths are added to the base set so that they are loaded with the object:
            // the insurer organization's name and the base contract's subject.
            AttributeSet attr = base.GetRequiredAttributes(context);

            attr.Add(Path.Create(LexemCodes.AgreementField, InsurancePolicy.InsurerField, ContractModel.OrganizationField, AddressRecord.NameField));
            attr.Add(Path.Create(LexemCodes.AgreementField, InsurancePolicy.BaseContractField, LexemCodes.SubjectField));

            return attr;
        }

        public override void RefreshState()
        {
            if (firstInit)
            {
                // The owner box is editable only when the form is neither read-only nor in archive
                // mode and an Owner is already set.
                this.lbOwner.Enabled = !AccessRights.ReadOnly && !AccessRights.ArchiveMode && this.Contract.Owner != null;
                if (!this.Contract.IsSupplement)
                {
                    this.lbSubject.Enabled = true;
                }

                // Conditions in this outer filter are combined with the default operation, while
                // subjectFilter joins its two conditions with Or.
                DataSession filter = new DataSession();
                DataSession subjectFilter = new DataSession(LogicalOperation.Or);
                // Candidate subjects are the main agreement's subject or records owned by it, when
                // a main agreement subject exists.
                if (this.Contract.MainContract != null && this.Contract.MainContract.Agreement != null && this.Contract.MainContract.Agreement.Subject != null)
                {
                    // A candidate record matches when its Owner or its Subject is the main
                    // agreement's subject entity.
                    subjectFilter.Add(Conditions.Equal(Expressions.Property(AddressRecord.OwnerField), Expressions.Entity(this.Contract.MainContract.Agreement.Subject, null)));
                    subjectFilter.Add(Conditions.Equal(Expressions.Property(AddressRecord.SubjectField), Expressions.Entity(this.Contract.MainContract.Agreement.Subject, null)));
                    filter.Add(subjectFilter);
                }

                // Customer organization ids are gathered from the main contract's other
                // supplements and used in an In comparison on the subject field. The slot for this
                // contract is left at the default Guid. For three supplements where this contract
                // is the second, the array is [id0, Guid.Empty, id2].
                if (this.Contract != null && this.Contract.MainContract != null && this.Contract.MainContract.Supplements.Count > 0)
                {
                    Guid[] usedSubjects = new Guid[this.Contract.MainContract.Supplements.Count];
                    for (int i = 0; i < this.Contract.MainContract.Supplements.Count; i++)
                    {
                        LexemCodes supplement = (LexemCodes)this.Contract.MainContract.Supplements[i];
                        if (!supplement.Equals(this.Contract))
                        {
                            usedSubjects[i] = supplement.Customer.Organization.Id;
                        }
                    }
                    filter.Add(Conditions.Compare(AddressRecord.SubjectField, Expressions.Value(usedSubjects), CompareOperation.In, true));
                }
                this.lbSubject.Filter = filter;

                // A supplement normally cannot change its subject. When the main agreement's
                // subject has no Links, that subject is copied onto this contract and the box is
                // enabled again. A non-supplement's subject box is always enabled.
                if (this.Contract.IsSupplement)
                {
                    this.lbSubject.Enabled = false;
                    if (this.Contract.MainContract.Agreement.Subject.Links.Count == 0)
                    {
                        this.Contract.Subject = this.Contract.MainContract.Agreement.Subject;
                        this.lbSubject.Enabled = true;
                    }
                }
                else
                {
                    this.lbSubject.Enabled = true;
                }

                firstInit = false;
            }

            // The base refresh runs on every call. The group checkbox is enabled only when the
            // tree holds at least one item.
            base.RefreshState();
            this.cbAddToSelectedGroup.Enabled = this.treePrograms.Items.Count > 0;
        }

        public override string Title
        {
            get
            {
                // For a supplement, the title shows the main contract's number, converted with
                // Convert.ToString.
                if (this.Contract.IsSupplement)
                {
                    return string.Format("Поддоговор в рамках договора №{0}", Convert.ToString(this.Contract.MainContract.Number));
                }
                return base.Title;
            }
        }

        private void cmsPrograms_Opening(object sender, CancelEventArgs e)
        {
            // The menu opens only when a program is selected, so its items act on a selection.
            if (this.treePrograms.SelectedItem == null)
            {
                e.Cancel = true;
            }
        }

        private void miAddMovement_Click(object sender, EventArgs e)
        {
            // The selection is checked again because the menu item handler does not rely on the
            // Opening check.
            ContractProgram selected = (ContractProgram)this.treePrograms.SelectedItem;
            if (selected == null)
            {
                return;
            }

            // The movement is added to the Movements of the selected item's Original, not of the
            // tree item. Both of its contract ends point at this contract, and the current user
            // and time are stamped on it.
            ContractProgram original = (ContractProgram)selected.Original;
            ProgramMovement movement = (ProgramMovement)original.Movements.AddNew();
            movement.ToContract = this.Contract;
            movement.FromContract = this.Contract;
            movement.User = VCLib.Client.Client.CurrentUser;
            movement.Creation.Date = DateTime.Now;

            Path path = Path.Create(LexemCodes.ProgramsField, ContractProgram.MovementsField);
            // ProcessEntity opens the movement for editing. A non-null result means it was
            // accepted, and the original is then merged into the displayed item so the tree copy
            // sees the new movement.
            if (VCLib.Client.Client.ProcessEntity(movement, true, this.ParentForm, this, path) != null)
            {
                selected.Merge(original, null);
            }
        }

        private void btnMovements_Click(object sender, EventArgs e)
        {
            DictionaryItem dialog = new DictionaryItem();
            ((TableBinding)dialog).TableName = "IDES.CONTRACT_PROGRAM_MOVEMENT";
            dialog.MultiSelect = false;
            dialog.MarkName = "COLOR_TYPE";

            // The dialog lists movements where this contract is on either end, since the two
            // equality conditions are joined with Or.
            DataSession filter = new DataSession(LogicalOperation.Or);
            filter.Add(Conditions.Equal(ProgramMovement.FromContractField, Expressions.Entity(this.Contract, null)));
            filter.Add(Conditions.Equal(ProgramMovement.ToContractField, Expressions.Entity(this.Contract, null)));
            dialog.Filter = filter;

            dialog.ShowDialog(true);
        }

        private void llSelectLpuContracts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DictionaryItem dialog = new DictionaryItem();
            dialog.Title = "Договоры ЛПУ";
            ((TableBinding)dialog).TableName = "IDES.LPU_CONTRACT";
            dialog.MultiSelect = true;
            dialog.MarkName = "COLOR_TYPE";

            // These three conditions are combined together: the contract is active, it started on
            // or before today, and it ends on or after today. A contract that ended yesterday
            // fails the end-date check.
            DataSession filter = new DataSession();
            filter.Add(Conditions.Equal(LpuContract.ActiveField, Expressions.Value(true)));
            filter.Add(Conditions.Compare(LpuContract.StartDateField, Expressions.Value(DateTime.Now.Date), CompareOperation.LessOrEqual));
            filter.Add(Conditions.Compare(LpuContract.EndDateField, Expressions.Value(DateTime.Now.Date), CompareOperation.GreaterOrEqual));

            // This negated subquery over the link table is restricted to links whose contract is
            // this contract and matched on the LPU contract id.
            LexemBuilder notLinked = new LexemBuilder();
            notLinked.TableName = "IDES.CONTRACT_SUBJECT_LINK_LPU_CONTRACT";
            notLinked.Negate = true;
            notLinked.LinkProperty = Expressions.Property(LpuContract.IdField);
            ((SubqueryCondition)notLinked).Condition = Conditions.Equal(Expressions.Property(ContractLpuLink.ContractField), Expressions.Entity(this.Contract, null));
            filter.Add(notLinked);

            dialog.Columns = new AttributeSet();
            dialog.Columns.Add(LpuContract.NumberField);
            dialog.Columns.Add(LpuContract.SignDateField);
            dialog.Columns.Add(Path.Create(LpuContract.LpuField, FormContext.NameField));
            dialog.Columns.Add(LpuContract.SubjectField);
            dialog.Columns.Add(LpuContract.AmountField);
            dialog.Columns.Add(LpuContract.VolumeField);
            dialog.Columns.Add(LpuContract.CommentField);
            dialog.Filter = filter;

            // ShowDialog can return one LpuContract or an enumerable of them, and both forms are
            // handled. RefreshData and SetChanged run only when something was returned.
            object selection = dialog.ShowDialog(true);
            if (selection != null)
            {
                if (selection is LpuContract)
                {
                    AddLpuContract((LpuContract)selection);
                }
                else
                {
                    foreach (LpuContract lpuContract in (IEnumerable)selection)
                    {
                        AddLpuContract(lpuContract);
                    }
                }
                this.RefreshData();
                this.SetChanged();
            }
        }

        private void AddLpuContract(LpuContract lpuContract)
        {
            // Each call adds a new link to the edited contract and does not check for duplicates.
            // The link stores a Copy of the chosen LPU contract together with its LPU, its dates
            // and its number as a string.
            ContractLpuLink link = (ContractLpuLink)this.Contract.LpuContractLinks.AddNew();
            link.Lpu = lpuContract.Lpu;
            link.StartDate = lpuContract.StartDate;
            link.EndDate = lpuContract.EndDate;
            link.LpuContract = (LpuContract)lpuContract.Copy(null);
            link.Number.Value = Convert.ToString(lpuContract.Number);
            // Amount and sign date are parsed from their text only when the text is non-empty.
            // Convert.ToDecimal and Convert.ToDateTime use the current culture and throw
            // FormatException on text they cannot parse.
            if (!string.IsNullOrEmpty(lpuContract.AmountText))
            {
                link.Amount.Value = Convert.ToDecimal(lpuContract.AmountText);
            }
            if (!string.IsNullOrEmpty(lpuContract.SignDateText))
            {
                link.SignDate.Value = Convert.ToDateTime(lpuContract.SignDateText);
            }
        }

        private void treePrograms_AddItem(object sender, UserAddEventArgs e)
        {
            // When adding to a group with nothing selected, the first program becomes the target,
            // so the checkbox still has a group to use.
            if (this.cbAddToSelectedGroup.Checked && this.Contract.Programs.Count > 0 && this.treePrograms.SelectedItem == null)
            {
                this.treePrograms.SelectedItem = this.Contract.Programs[0];
            }

            // The new program is created on the Original contract's Programs, not on the edited
            // copy.
            ContractProgram program = (ContractProgram)((LexemCodes)this.Contract.Original).Programs.AddNew();
            ContractProgram group = this.treePrograms.SelectedItem as ContractProgram;
            if (group != null && this.cbAddToSelectedGroup.Checked)
            {
                // The target is raised one level to its parent if it has one. Selecting child C
                // under group G makes G the group.
                group = group.Group ?? group;
                string reason = GetProgramUsageError(group);
                // A program with recorded usage can become a group only if it already has
                // children. Otherwise the new program is removed from the original again and
                // nothing is added.
                if (!string.IsNullOrEmpty(reason) && group.Children.Count == 0)
                {
                    MessageBox.Show(string.Format("Невозможно использовать программу как группу: {0}", reason), "Добавление подгруппы", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ((LexemCodes)this.Contract.Original).Programs.Remove(program);
                    return;
                }
                program.Group = group;
                // The program's Group and the group's Children are both set, and ItemsRemoved
                // later undoes the Children side.
                program.Group.Children.Add(program);
            }

            // The program is added to the event's Items only if the editor returns it.
            ContractProgram edited = VCLib.Client.Client.ProcessEntity(program, true, this.ParentForm, this, this.treePrograms.PropertyPath) as ContractProgram;
            if (edited != null)
            {
                ((UserListModel)e).Items.Add(edited);
            }
        }

        private void treePrograms_ItemsAdded(object sender, UserListModel e)
        {
            // One Rebuild is enough, so the loop stops at the first added item that has a Group.
            foreach (FormContext item in e.Items)
            {
                if (((ContractProgram)item).Group != null)
                {
                    this.treePrograms.Rebuild();
                    return;
                }
            }
        }

        private void treePrograms_ItemsRemoved(object sender, UserListModel e)
        {
            // Only the first removed item is looked at. It is detached from its group's Children
            // before the tree is rebuilt.
            if (e.Items.Count > 0)
            {
                ContractProgram program = e.Items[0] as ContractProgram;
                if (program != null && program.Group != null)
                {
                    program.Group.Children.Remove(program);
                    this.treePrograms.Rebuild();
                }
            }
        }

        private void treePrograms_BeforeRemove(object sender, UserAddEventArgs e)
        {
            // Removal is allowed by default. Only the first item is checked, and it is blocked
            // when GetProgramUsageError reports a reason.
            e.Cancel = false;
            if (((UserListModel)e).Items.Count > 0)
            {
                string reason = GetProgramUsageError((ContractProgram)((UserListModel)e).Items[0]);
                if (!string.IsNullOrEmpty(reason))
                {
                    MessageBox.Show(string.Format("Невозможно удалить программу: {0}", reason), "Удаление программы", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Three subqueries pick the program field from the agreement link, direction and
        /// IDES.SCHET_SLUCH tables where it equals program.Program.Id. The outer query returns
        /// CONTRACT_PROGRAM rows whose ProgramId is in those results. Any row produces the message
        /// text, and no rows produce null. Each call runs a query, and program.Program must not be
        /// null.
        /// </summary>
        private static string GetProgramUsageError(ContractProgram program)
        {
            ValueCollection usages = new ValueCollection();

            Subquery query = new Subquery();
            query.TableName = "IDES.AGREEMENT_LINK_CONTRACT_PROGRAM";
            ((SubqueryCondition)query).Condition = Conditions.Equal(AgreementProgramLinkFields.ProgramField, Expressions.Value(program.Program.Id));
            query.SelectField = AgreementProgramLinkFields.ProgramField;
            usages.Add(query);

            query = new Subquery();
            query.TableName = "IDES.DIRECTION";
            ((SubqueryCondition)query).Condition = Conditions.Equal(DirectionFieldNames.ProgramField, Expressions.Value(program.Program.Id));
            query.SelectField = DirectionFieldNames.ProgramField;
            usages.Add(query);

            query = new Subquery();
            query.TableName = "IDES.SCHET_SLUCH";
            ((SubqueryCondition)query).Condition = Conditions.Equal(CaseAccountFields.ProgramField, Expressions.Value(program.Program.Id));
            query.SelectField = CaseAccountFields.ProgramField;
            usages.Add(query);

            Subquery programQuery = new Subquery();
            programQuery.TableName = "IDES.CONTRACT_PROGRAM";
            ((SubqueryCondition)programQuery).Condition = Conditions.Compare(ContractProgram.ProgramIdField, usages, CompareOperation.In);
            programQuery.SelectField = ContractProgram.ProgramIdField;

            // Execute's result is cast to a list of rows, and only the row count is used.
            if (((List<object[]>)programQuery.Execute()).Count > 0)
            {
                return "У указанной программы должны отсутствовать\r\n    1) Соглашения\r\n    2) Движения денег\r\n    3) Резервы\r\n    5) Счета";
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only on an explicit dispose, then lets
            // the base form dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
