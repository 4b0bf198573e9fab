// Stand-in for the vendor's dictionary table (GEst.UI) as the warranty program page calls it: the user's
// add (the table's add button, which the page's handler answers with the rows it made, shown at once), the rows the
// table shows as a selection and the values a path gives over them, the table's list commands (found by
// name, run as a click), the excluded rows and relation of a dictionary item, the names of the cost and
// service commands of a list, the key of a stored entity, and the error message box.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public partial class DictionaryTable
    {
        private UserAddEventHandler userAdd;

        /// <summary>The rows the page's handler added: shown after the stored rows until they are stored.</summary>
        private readonly List<EntityData> added = new List<EntityData>();

        /// <summary>The user asked to add rows (the add button): the page's handler makes them, the table shows them and opens no form of its own.</summary>
        public event UserAddEventHandler UserAdd
        {
            add
            {
                if (userAdd == null)
                    ProcessCommand += RaiseUserAdd;
                userAdd += value;
            }
            remove => userAdd -= value;
        }

        private void RaiseUserAdd(object sender, ProcessEventArgs e)
        {
            foreach (VCLib.Common.Process process in e.Processes.Where(p => p.Name == EntityData.CreateCommandId))
            {
                UserAddEventArgs args = new UserAddEventArgs();
                userAdd?.Invoke(this, args);
                added.AddRange(args.AddedItems);
                process.Handled = true;
            }
        }

        /// <summary>The rows the table shows (the filter is not used by the stand-in).</summary>
        public VCLib.Client.SelectedGroup GetValues(object filter) => new VCLib.Client.SelectedGroup(Rows);

        /// <summary>The commands of the table's list.</summary>
        [System.ComponentModel.Browsable(false)]
        public VCLib.Client.ItemGroup Commands { get; } = new VCLib.Client.ItemGroup();

        /// <summary>Runs the list command (its menu item's click).</summary>
        public void ExecuteCommand(VCLib.Client.ItemEntry command) => (command?.Item as ToolStripItem)?.PerformClick();
    }

    /// <summary>The error messages of a page.</summary>
    public static partial class NotificationHelper
    {
        /// <summary>A message box with the error, when forms are shown.</summary>
        public static void ShowErrorMessage(string text)
        {
            if (VCLib.Client.ClientApplication.ShowForms)
                MessageBox.Show(VCLib.Client.ClientApplication.MainWindow, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace VCLib.Client
{
    public partial class SelectedGroup
    {
        /// <summary>The values the path gives over the rows (a path that starts at the rows' owner is read from the step the row has).</summary>
        public List<object> GetChild(GEst.Expression.Path path) => GEst.UI.ValueCollector.Collect(this, path);
    }

    public partial class ItemGroup
    {
        /// <summary>The command of the name, or null.</summary>
        public ItemEntry FindCommand(string name) => this.FirstOrDefault(entry => (entry.Item as ToolStripItem)?.Name == name);
    }

    public partial class DictionaryItem
    {
        /// <summary>The rows not offered for choice.</summary>
        public IEnumerable ExcludedItems { get => ExcludedValues; set => ExcludedValues = value; }

        /// <summary>The relation of the list to its parent (which names the commands the modules give it).</summary>
        public string RelationName { get; set; }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The command of a list that edits the cost of the chosen row.</summary>
        public const string PriceCommand = "PriceCommand";

        /// <summary>The command of a list that edits the chosen row's service.</summary>
        public const string ServiceCommand = "ServiceCommand";

        /// <summary>The key of the stored entity; null while it is new.</summary>
        public EntityDataKey DataKey => IsNew() ? null : new EntityDataKey(Key);
    }

    /// <summary>The key of a stored entity.</summary>
    public sealed partial class EntityDataKey
    {
        public EntityDataKey(object id)
        {
            Id = id;
        }

        public object Id { get; }

        /// <summary>The key as a Guid.</summary>
        public System.Guid ID => Identifiers.IdValue.ToGuid(Id);
    }
}
