// Stand-in for the vendor's list form (COMMAND_OPEN_LIST): the rows of an entity of the store shown in
// a grid (DataGridView), with the commands to add a row and to open one (both through
// COMMAND_OPEN_FORM: the form a module registered for the entity).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class ListForm : Form
    {
        public string DataName { get; }

        public DataGridView Grid { get; } = new DataGridView();

        public ListForm(string dataName)
        {
            DataName = dataName;
            Text = dataName;
            Size = new Size(640, 400);
            ToolStrip tools = new ToolStrip();
            tools.Items.Add(new ToolStripButton("Добавить", null, (s, e) => AddRow()) { Name = "AddButton" });
            tools.Items.Add(new ToolStripButton("Открыть", null, (s, e) => OpenRow()) { Name = "OpenButton" });
            tools.Items.Add(new ToolStripButton("Обновить", null, (s, e) => RefreshRows()) { Name = "RefreshButton" });
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenRow(); };
            Controls.Add(Grid);
            Controls.Add(tools);
            RefreshRows();
        }

        public EntityDefinition Definition => EntityDefinition.Get(DataName);

        /// <summary>The rows of the entity that the list shows (all when null).</summary>
        public Func<Record, bool> Condition { get; set; }

        /// <summary>Reads the entity's rows of the store (those of its derived entities too) into the grid: one column per scalar attribute.</summary>
        public void RefreshRows()
        {
            EntityDefinition definition = Definition;
            DataTable table = new DataTable(DataName);
            if (definition != null)
            {
                List<string> columns = definition.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute))
                    .Select(a => a.Name).Distinct().ToList();
                for (EntityDefinition b = definition.BaseEntity; b != null; b = b.BaseEntity)
                    columns.InsertRange(0, b.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute) && !columns.Contains(a.Name)).Select(a => a.Name).ToList());
                foreach (string column in columns)
                    table.Columns.Add(column, typeof(string));
                foreach (EntityData entity in definition.WithDerived.SelectMany(e => DataStore.Current.Select(e, Condition ?? (r => true))))
                    table.Rows.Add(columns.Select(c => (object)Convert.ToString(entity.Record.Get(c))).ToArray());
            }
            Grid.DataSource = table;
        }

        /// <summary>The key of the selected row, or null.</summary>
        public object SelectedKey
        {
            get
            {
                return Grid.CurrentRow == null || Definition?.KeyAttribute == null ? null : KeyOf(Grid.CurrentRow);
            }
        }

        /// <summary>The key of the row's entity (the stored key whose text the row shows), or null.</summary>
        private object KeyOf(DataGridViewRow row)
        {
            EntityDefinition definition = Definition;
            string text = Convert.ToString(((DataRowView)row.DataBoundItem)[definition.KeyAttribute.Name]);
            return definition.WithDerived.SelectMany(e => DataStore.Current.Keys(e, null)).FirstOrDefault(k => Convert.ToString(k) == text);
        }

        /// <summary>Turns the list into a selection: an OK button, several rows may be chosen.</summary>
        public void MakeSelection()
        {
            Grid.MultiSelect = true;
            Button ok = new Button { Text = "Выбрать", Name = "SelectButton", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>The entities of the selected rows.</summary>
        public SelectedGroup SelectedEntities()
        {
            SelectedGroup group = new SelectedGroup();
            foreach (DataGridViewRow row in Grid.SelectedRows)
                if (KeyOf(row) is object key)
                    group.Add(DataStore.Current.Find(Definition, key));
            return group;
        }

        /// <summary>Opens the form of a new entity (in the chooser's context, else the list's menu item's); the list is read again after it.</summary>
        public VCLibDataForm AddRow()
        {
            // A module that handles Create<Class>Process for the entity makes the new row itself (and opens its form).
            string create = "Create" + Definition?.ClrType?.Name + "Process";
            int count = ClientApplication.OpenedForms.Count;
            VCLibDataForm form = ClientApplication.FindRoute(create, DataName) != null && ClientApplication.RunCommand(create, DataName, null) != null
                ? ClientApplication.OpenedForms.Skip(count).OfType<VCLibDataForm>().LastOrDefault() : OpenIn(EntityData.Create(DataName, true), ChooserContext ?? Item?.TypeFilter);
            RefreshRows();
            return form;
        }

        /// <summary>Opens the form of the selected row's entity (in the context of the list's menu item, where it has one).</summary>
        public VCLibDataForm OpenRow()
        {
            EntityData entity = SelectedEntity;
            if (entity == null)
                return null;
            VCLibDataForm form = OpenIn(entity, Item?.TypeFilter);
            RefreshRows();
            return form;
        }
    }
}
