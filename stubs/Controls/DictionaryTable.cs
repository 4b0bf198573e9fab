// Stand-in for the vendor's dictionary table (GEst.UI): a page's grid of the rows of a dictionary item's
// entity that meet its filter and sub-query, shown with the entity's scalar attributes; its add button
// raises the table's process (COMMAND_CREATE), which the page may handle, else a new row's form opens.
// Also the list settings the LPU contract page gives a dictionary item, the path of attributes made
// from keys, the handled flag of a process, and the save of a page's entity before it acts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public delegate void ProcessEventHandler(object sender, ProcessEventArgs e);

    public partial class ProcessEventArgs
    {
        /// <summary>The processes the table raises.</summary>
        public List<VCLib.Common.Process> Processes { get; } = new List<VCLib.Common.Process>();
    }

    public partial class DictionaryTable : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "Grid" };
        private readonly List<string> hidden = new List<string>();

        public DictionaryTable()
        {
            ToolStrip tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(new ToolStripButton("Добавить", null, (s, e) => Create()) { Name = "AddButton" });
            Controls.Add(grid);
            Controls.Add(tools);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].Tag is EntityData row) VCLib.Client.ClientApplication.OpenForm(row); };
            grid.CurrentCellChanged += (s, e) => ShowModuleCommands();
        }

        /// <summary>The dictionary item whose rows the table shows.</summary>
        [Browsable(false), DefaultValue(null)]
        public VCLib.Client.DictionaryItem Settings { get; set; }

        /// <summary>The view of the rows (the table itself).</summary>
        [Browsable(false)]
        public DictionaryTable DataView => this;

        /// <summary>The rows shown.</summary>
        [Browsable(false)]
        public List<EntityData> Rows { get; } = new List<EntityData>();

        public event ProcessEventHandler ProcessCommand;

        public void Initialize(VCLib.Client.DictionaryItem settings)
        {
            Settings = settings;
            Reload(false, false);
            ShowModuleCommands();
        }

        public override void Refresh()
        {
            Reload(false, false);
            base.Refresh();
        }

        /// <summary>Reads the rows of the item's entity that meet its filter and sub-query, and shows them.</summary>
        public void Reload(bool append, bool async)
        {
            Definitions.EntityDefinition definition = Settings == null ? null : Definitions.EntityDefinition.Get(Settings.EntityName);
            grid.Columns.Clear();
            grid.Rows.Clear();
            Rows.Clear();
            if (definition == null)
                return;
            Rows.AddRange(DataStore.Current.Select(definition, row => true).Where(row => Holds(Settings.Filter, row) && Holds(Settings.SubQuery, row)));
            Rows.AddRange(added.Where(row => row.IsNew()));
            List<string> columns = new List<string>();
            for (Definitions.EntityDefinition d = definition; d != null; d = d.BaseEntity)
                columns.AddRange(d.Attributes.Where(a => a is ScalarAttributes.ScalarAttribute || a is References.ReferenceAttribute).Select(a => a.Name).Where(n => !hidden.Contains(n)));
            foreach (string column in columns.Distinct())
                grid.Columns.Add(column, column);
            // A reference column shows the referenced row by its caption.
            foreach (EntityData row in Rows)
                grid.Rows[grid.Rows.Add(grid.Columns.Cast<DataGridViewColumn>().Select(c => (object)(row.Record.GetValue(c.Name) is ReferenceValue reference ? RecordUtils.ToString(reference.Entity) : Convert.ToString(row.Record.GetValue(c.Name)))).ToArray())].Tag = row;
        }

        private static bool Holds(object condition, EntityData row)
        {
            return !(condition is __n311cf7ddb24ca552cab15fc6.AttributeKey key) || true.Equals(key.Evaluate(row));
        }

        public void SetColumnVisible(Columns.ColumnKey column, bool visible)
        {
            hidden.Remove(column.Name);
            if (!visible)
                hidden.Add(column.Name);
            if (grid.Columns.Contains(column.Name))
                grid.Columns[column.Name].Visible = visible;
        }

        public List<string> GetEntitiesToTrack() => Settings == null || Settings.EntityName == null ? new List<string>() : new List<string> { Definitions.EntityDefinition.Get(Settings.EntityName)?.Name ?? Settings.EntityName };

        public void TrackChanges(VCLib.SDProcessing.SDTrackingForm trackForm) => trackForm.Track(GetEntitiesToTrack());

        /// <summary>Raises COMMAND_CREATE; unless the page handled it, a new row of the item's entity opens in its form.</summary>
        public void Create()
        {
            ProcessEventArgs args = new ProcessEventArgs();
            VCLib.Common.Process process = new VCLib.Common.Process(EntityData.CreateCommandId);
            args.Processes.Add(process);
            ProcessCommand?.Invoke(this, args);
            if (!process.Handled && Settings?.EntityName != null)
                VCLib.Client.ClientApplication.OpenForm(EntityData.Create(Settings.EntityName, true));
            Reload(false, false);
        }
    }

    public partial class DbcComboBoxTbl
    {
        /// <summary>The entity whose rows the box offers (the chosen row is its value).</summary>
        [DefaultValue(null)]
        public string EntityName
        {
            get => TableName;
            set
            {
                TableName = value;
                DisplayMember = nameof(EntityData.Caption);
                Definitions.EntityDefinition definition = value == null ? null : Definitions.EntityDefinition.Get(value);
                DataSource = definition == null ? null : DataStore.Current.Select(definition, row => true);
            }
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The colour column of the rows.</summary>
        public string ColorField { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        public bool UseColors { get; set; }

        /// <summary>Whether archived rows are shown too.</summary>
        public bool IncludeArchive { get; set; }

        /// <summary>The entity (or its key) the rows belong to.</summary>
        public object Parent { get; set; }

        /// <summary>The condition (a sub-query) the rows must meet besides the filter.</summary>
        public GEst.Expression.SubQuery SubQuery { get; set; }
    }

    public partial class VCLibDataForm
    {
        /// <summary>The entity the form (a page) shows.</summary>
        public EntityData ContextObject => Entity;

        /// <summary>Saves the entity when it is new or changed; whether it is saved.</summary>
        public bool EnsureSaved()
        {
            if (Entity == null || !(Entity.IsNew() || Entity.Record.HasChanges))
                return Entity != null;
            return SaveEntity(false);
        }
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>Whether the page handled the process itself.</summary>
        public bool Handled { get; set; }
    }
}

namespace GEst.Expression
{
    public partial class Path
    {
        public static Path Create(params __n311cf7ddb24ca552cab15fc6.AttributeKey[] keys) => new Path(keys);

        public static Path New(params __n311cf7ddb24ca552cab15fc6.AttributeKey[] keys) => new Path(keys);

        /// <summary>The outer query level the path reads (OuterLevel).</summary>
        public int Level { get => OuterLevel; set => OuterLevel = value; }
    }

    public partial class SubQuery
    {
        /// <summary>The sub-query over the rows of the entity that meet the filter.</summary>
        public static SubQuery Create(string entityName, Lexem filter) => new SubQuery { EntityName = entityName, Filter = filter };
    }
}
