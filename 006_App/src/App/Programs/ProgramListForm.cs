/*
 * Shows a contractor's employees in one list and the selected employee's program records in a
 * detail list, and adds to both. Employees come from a multi-select selector filtered on the
 * contractor's region and are created in the contractor's Employees collection. Programs are added
 * as child records under the selected program (or its parent) and are opened in an editor first.
 * UpdateProgramGroups groups program items under their top-level program, with a default group for
 * the rest, and runs after a refresh, on an employee selection change and after employees are
 * added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GEst.Expression;
using App.Base;

namespace App.Programs
{
    public partial class ProgramListForm : DataFormBase
    {
        private System.ComponentModel.IContainer _components;

        /// <summary>
        /// Casts CurrentObject, so it throws if the form's current object is not a Contractor.
        /// </summary>
        private Contractor ActualCustomer
        {
            get
            {
                return (Contractor)this.CurrentObject;
            }
        }

        public ProgramListForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The employees list shows each employee's address full name and is driven by the add
            // and delete link labels.
            _listViewEmployees.BoundAttribute = Contractor.EMPLOYEES;
            _listViewEmployees.FullRowSelect = true;
            _listViewEmployees.MultiSelect = false;
            ((ListViewSettings)_listViewEmployees).ColumnPaths = new PathList();
            ((ListViewSettings)_listViewEmployees).ColumnPaths.Add(Path.New(ContractorEmployee.ADDRESS, AddressRecord.FULLNAME));
            _listViewEmployees.AddLink = _linkLabelAddEmployee;
            _listViewEmployees.DeleteLink = _linkLabelDeleteEmployee;
            this.RegisterControl(_listViewEmployees);

            // The program list binds to an employee attribute; the DetailListView link set at the
            // end of this method ties it to the employee list as its detail list.
            _listViewProgramInfo.BoundAttribute = ContractorEmployee.PROGRAMS;
            _listViewProgramInfo.FullRowSelect = true;
            _listViewProgramInfo.MultiSelect = false;
            _listViewProgramInfo.ColumnPaths = new PathList();
            _listViewProgramInfo.ColumnPaths.Add(Path.New(ProgramInfoRecord.PROGRAM, ProgramEntity.NAME));
            _listViewProgramInfo.ColumnPaths.Add(Path.New(ProgramInfoRecord.PROCESS, ProcessContext.NAME));
            _listViewProgramInfo.ColumnPaths.Add(Path.New(ProgramInfoRecord.STARTDATE));
            _listViewProgramInfo.AddLink = _linkLabelAddProgram;
            _listViewProgramInfo.DeleteLink = _linkLabelDeleteProgram;

            // Lookup for the program list: distinct NAME values from the RENVIFEN.PROGRAM_INFO
            // table.
            var filter = new LexemBuilder();
            filter.Distinct = true;
            filter.TableName = "RENVIFEN.PROGRAM_INFO";
            filter.Path = Path.New(ProgramInfoRecord.NAME);
            _listViewProgramInfo.LookupFilter = filter;

            _listViewEmployees.DetailListView = _listViewProgramInfo;
        }

        public override void RefreshState()
        {
            // Regroups after the base refresh so the groups match the reloaded items.
            base.RefreshState();
            this.UpdateProgramGroups();
        }

        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            // Adds the path from employees through their programs to ID, so those records are
            // requested along with the contractor.
            var opf = base.GetRequiredAttributes(context);
            opf.Append(Path.New(Contractor.EMPLOYEES, ContractorEmployee.PROGRAMS, FormContext.ID));
            return opf;
        }

        private void LinkLabelAddProgram_LinkClicked(object sender, EventArgs e)
        {
            // Either selection can be null; something is added only when both a program and an
            // employee are selected.
            var employee = (ContractorEmployee)_listViewEmployees.SelectedObject;
            var program = (ProgramInfoRecord)_listViewProgramInfo.SelectedObject;

            if (program != null && employee != null)
            {
                // A selected child program is replaced by its WorksCharacter, one level up only,
                // so the new record goes under that parent.
                if (program.WorksCharacter != null)
                {
                    program = program.WorksCharacter;
                }

                // Creates the record through the writeable copy's Children and sets its employee.
                // The Add calls into the program's children and the employee's programs run only
                // when the editor returns non-null.
                var item = (ProgramInfoRecord)((ProgramInfoRecord)program.ObtainWriteableOne()).Children.AddNew();
                item.Employee = employee;

                var path = Path.New(Contractor.EMPLOYEES, ContractorEmployee.PROGRAMS, ProgramInfoRecord.NAME);
                if (item.OpenEditor(true, this.TheApp, this, path) != null)
                {
                    program.Children.Add(item);
                    employee.Programs.Add(item);
                }
            }

            // Runs whether or not anything was added.
            this.UpdateLinkLabelsCollection();
        }

        private void LinkLabelFill_LinkClicked(object sender, EventArgs e)
        {
        }

        private void ListViewEmployees_UserAdd(object sender, UserAddEventArgs e)
        {
            // Multi-select selector over RENVIFEN.CONTRACTOR showing FULLNAME, filtered by the
            // region rule below.
            var dictionary = new DictionaryItem();
            ((TableBinding)dictionary).TableName = "RENVIFEN.CONTRACTOR";
            dictionary.MultiSelect = true;

            DataSession session = new DataSession(ConditionJoin.Or);
            // Both criteria compare against the same region id and are joined with Or, so a
            // record matches it as office or as head office. This throws if the contractor has
            // no organization, branch, office or region.
            session.Add(Criteria.Equal(AddressRecord.OFFICEID, Criteria.Value((object)this.ActualCustomer.Organization.Branch.Office.Region.Id)));
            session.Add(Criteria.Equal(AddressRecord.HEADOFFICEID, Criteria.Value((object)this.ActualCustomer.Organization.Branch.Office.Region.Id)));
            dictionary.Filter = session;

            dictionary.Attributes = new AttributeSet();
            dictionary.Attributes.Append(Path.New(AddressRecord.FULLNAME));

            // ShowSelector may return one AddressRecord or a collection, and each selected record
            // becomes a new employee in the added items. A null result adds nothing and skips
            // regrouping. The foreach cast throws if a collection element is not an AddressRecord.
            object selection = dictionary.ShowSelector(true);
            if (selection != null)
            {
                var record = selection as AddressRecord;
                if (record != null)
                {
                    ((UserListModel)e).AddedItems.Add((FormContext)this.CreateEmployee(record));
                }
                else
                {
                    foreach (AddressRecord selected in (IEnumerable)selection)
                    {
                        ((UserListModel)e).AddedItems.Add((FormContext)this.CreateEmployee(selected));
                    }
                }

                this.UpdateProgramGroups();
            }
        }

        private ContractorEmployee CreateEmployee(AddressRecord record)
        {
            // AddNew creates the employee inside the current contractor's Employees before its
            // address is set.
            var employee = (ContractorEmployee)this.ActualCustomer.Employees.AddNew();
            employee.Address = record;
            return employee;
        }

        private void ListViewEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateProgramGroups();
        }

        /// <summary>
        /// Does nothing when no employee is selected, leaving the previous groups in place.
        /// Example: programs A and B with no WorksCharacter, plus A1 and A2 whose WorksCharacter is
        /// A, give groups A, B and the default group. A1 and A2 go to group A, while A and B have
        /// no parent and fall to the default group when they have no group.
        /// </summary>
        private void UpdateProgramGroups()
        {
            var employee = (ContractorEmployee)_listViewEmployees.SelectedObject;

            if (employee != null)
            {
                _listViewProgramInfo.Groups.Clear();

                var listviewItems = new Dictionary<ProgramInfoRecord, ListViewGroup>();
                foreach (FormContext context in employee.Programs)
                {
                    var q = (ProgramInfoRecord)context;
                    ListViewGroup group;
                    // Only top-level records get a group, one per record. The group carries the
                    // record as its Tag and its Name as both header and key, so two records with
                    // the same name yield two groups of that name.
                    if (q.WorksCharacter == null && !listviewItems.TryGetValue(q, out group))
                    {
                        group = new ListViewGroup(q.Name, HorizontalAlignment.Left);
                        group.Name = q.Name;
                        group.Tag = q;
                        listviewItems.Add(q, group);
                        _listViewProgramInfo.Groups.Add(group);
                    }
                }

                // The default group is recreated and added last on every call.
                _defaultGroup = new ListViewGroup("Программы", HorizontalAlignment.Left);
                _listViewProgramInfo.Groups.Add(_defaultGroup);

                foreach (ListViewItem item in _listViewProgramInfo.Items)
                {
                    var pr = ((ProgramInfoRecord)item.Tag).WorksCharacter;
                    if (pr != null && listviewItems.ContainsKey(pr))
                    {
                        item.Group = listviewItems[pr];
                    }

                    // Only items still without a group take the default one.
                    if (item.Group == null)
                    {
                        item.Group = this._defaultGroup;
                    }
                }

                // Records which employee the current grouping was built for.
                _displayedEmployee = employee;
            }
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
        /// <summary>
        /// Rebuilt on each UpdateProgramGroups call.
        /// </summary>
        private System.Windows.Forms.ListViewGroup _defaultGroup;
        private System.Windows.Forms.GroupBox _groupBoxEmployees;
        private System.Windows.Forms.ColumnHeader _columnHeaderiDES_CONTRACTOR_FIRST_NAME;
        private System.Windows.Forms.GroupBox _groupBoxManage;
        private System.Windows.Forms.ColumnHeader _columnHeaderPROGRAMNAME;
        private System.Windows.Forms.ColumnHeader _columnHeaderiDES_PROGRAM_INFO_NUM;
        private System.Windows.Forms.ColumnHeader _columnHeaderiDES_PROGRAM_INFO_NAME;
        private System.Windows.Forms.ColumnHeader _columnHeaderPROJECTDIRECTORNAME;
        private System.Windows.Forms.ColumnHeader _columnHeaderiDES_CONTRACTOR_IN_PROGRAM_STARTEXECUTEDATE;
        private System.Windows.Forms.ColumnHeader _columnHeaderiDES_CONTRACTOR_IN_PROGRAM_ENDEXECUTEDATE;
        private System.Windows.Forms.LinkLabel _linkLabelDeleteEmployee;
        private System.Windows.Forms.LinkLabel _linkLabelAddEmployee;
        private System.Windows.Forms.LinkLabel _linkLabelDeleteProgram;
        private System.Windows.Forms.LinkLabel _linkLabelAddProgram;
        private System.Windows.Forms.ContextMenuStrip _contextMenuStripEmployee;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemDeleteEmployeeOfPerformer;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemViewEmployee;
        #endregion
    }
}
