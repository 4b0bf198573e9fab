// Stand-in for the vendor's dictionary table (GEst.UI) as a list of its own: like a list, the table shows the
// commands that the started modules define for its rows in the relation it has to its page (the dictionary
// item's RelationName, e.g. ChildList); a click runs the command for the current row.
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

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

        /// <summary>Runs a module's command for the current row (through the command routes); the rows are read again after it.</summary>
        public void RunModuleCommand(string name)
        {
            VCLib.Client.ClientApplication.RunCommand(name, Settings.EntityName, SelectedRow, new VCLib.Common.Process(name, this));
            Reload(false, false);
        }
    }
}
