using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

// Stand-in for the vendor's dictionary table (GEst.UI) as a list of its own: like a list, the table shows the
// commands that the started modules define for its rows in the relation it has to its page (the dictionary
// item's RelationName, e.g. ChildList); a click runs the command for the current row.
namespace GEst.UI
{
    public partial class DictionaryTable
    {
        /// <summary>The entity of the current row, or null.</summary>
        public EntityData SelectedRow => grid.CurrentRow?.Tag as EntityData;

        private void ShowModuleCommands()
        {
            if (Settings?.EntityName != null)
                VCLib.Client.ModuleCommands.Show(Controls.OfType<ToolStrip>().First(), SelectedRow ?? EntityData.Create(Settings.EntityName, false), Settings.RelationName, RunModuleCommand);
        }

        /// <summary>Runs a module's command for the current row (through the command routes) under a process that gives the table's list parameters; the rows are read again after it, and those of the page's tables whose entities the page tracks (the rows it made show in their table).</summary>
        public void RunModuleCommand(string name)
        {
            VCLib.Client.ClientApplication.RunCommand(name, Settings.EntityName, SelectedRow, new VCLib.Common.Process(name, this) { ["ListFormParametersParamName"] = Settings });
            System.Collections.Generic.List<string> tracked = (FindForm() as VCLib.SDProcessing.ISDTrackableControl)?.GetEntitiesToTrack() ?? GetEntitiesToTrack();
            foreach (DictionaryTable table in Tables(FindForm() ?? (Control)this).Where(t => t == this || t.GetEntitiesToTrack().Any(tracked.Contains)))
                table.Reload(false, false);
        }

        private static System.Collections.Generic.IEnumerable<DictionaryTable> Tables(Control control) => control is DictionaryTable table ? new[] { table } : control.Controls.Cast<Control>().SelectMany(Tables);
    }
}

// Stand-in for the vendor dictionary table's list commands and its list settings: a command that a
// module defines for the table's view runs on the selected rows (one process of the command's name per
// row, the row its argument) and is raised to the page like the table's own processes; the list's view
// name and the column whose value colours a row.
namespace GEst.UI
{
    public partial class DictionaryTable
    {
        /// <summary>Shows the command (caption) on the table's tool bar; it runs on the selected rows.</summary>
        public void AddCommand(string caption, string name)
        {
            ToolStrip tools = Controls.OfType<ToolStrip>().First();
            tools.Items.Add(new ToolStripButton(caption, null, (s, e) => RunCommand(name)) { Name = name + "Button" });
        }

        /// <summary>The rows selected in the table.</summary>
        public System.Collections.Generic.List<EntityData> SelectedRows =>
            grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Tag).OfType<EntityData>().ToList();

        /// <summary>Selects the row of the entity.</summary>
        public void SelectRow(EntityData row)
        {
            foreach (DataGridViewRow item in grid.Rows)
                if (item.Tag is EntityData entity && entity.DataName == row.DataName && Equals(entity.Key, row.Key))
                    item.Selected = true;
        }

        /// <summary>Raises a process of the name for each selected row (the row its argument).</summary>
        public void RunCommand(string name)
        {
            ProcessEventArgs args = new ProcessEventArgs();
            foreach (EntityData row in SelectedRows)
                args.Processes.Add(new VCLib.Common.Process(name, row));
            if (args.Processes.Count > 0)
                ProcessCommand?.Invoke(this, args);
        }
    }
}

namespace VCLib.Client
{
    public partial class DictionaryItem
    {
        /// <summary>The column whose value colours a row.</summary>
        public string ColorColumn { get => ColumnName; set => ColumnName = value; }
    }
}

namespace __n490ce35acef5a6e840cd261a
{
    public partial class TableBinding
    {
        /// <summary>The list's view (the columns and commands a module gives it).</summary>
        public string ViewName { get; set; }
    }
}
