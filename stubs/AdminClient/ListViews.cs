// Stand-in for the vendor's object views on the administrator client's lists (VCLib.Client): the
// view that appSettings "ListViews" binds to an entity's list ("DataName=Namespace.Class, Assembly; ...")
// defines the list's row commands (DefineCommands), each run on the selected row through the client's
// command route; the client command UI handler answers the history commands of a row:
// ShowChangesetDetails lists the row's versions (the rows linked to it by PREVID/NEXTID),
// ShowHistoryForm opens the row's form.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    public static partial class ListViews
    {
        /// <summary>The view of the entity's list that the config names, or null.</summary>
        public static EntityData Get(string dataName)
        {
            string entry = (ConfigurationManager.AppSettings["ListViews"] ?? "").Split(';').Select(e => e.Trim())
                .FirstOrDefault(e => e.StartsWith(dataName + "=", StringComparison.Ordinal));
            return entry == null ? null : (EntityData)Activator.CreateInstance(Type.GetType(entry.Substring(dataName.Length + 1), true), true);
        }

        /// <summary>The versions of the row: itself and the rows its PREVID and NEXTID links lead to, one after another.</summary>
        public static Func<Record, bool> Versions(EntityData entity)
        {
            HashSet<object> keys = new HashSet<object> { entity.Key };
            foreach (string link in new[] { "PREVID", "NEXTID" })
                for (object key = entity.Record.Get(link); key != null && !Equals(key, Guid.Empty) && keys.Add(key);)
                    key = DataStore.Current.Read(entity.Definition, key)?.Get(link);
            return r => keys.Contains(r.Key);
        }
    }

    public partial class ListParams
    {
        /// <summary>The rows of the entity that the list shows (all when null).</summary>
        public Func<Record, bool> Condition { get; set; }
    }

    public partial class ListForm
    {
        /// <summary>Shows the rows of the list's condition and adds the commands of the entity's view to the list's tool bar.</summary>
        private void ApplyView(ListParams value)
        {
            Rows.Condition = value.Condition;
            Rows.RefreshRows();
            EntityData view = ListViews.Get(value.EntityName);
            if (view == null)
                return;
            CommandBuilders.CommandBuilder commands = new CommandBuilders.CommandBuilder();
            view.DefineCommands(commands, new Collections2.QueryResult(Rows.Definition, null), value.EntityName, new CommandContexts.CommandContext());
            ToolStrip tools = Rows.Controls.OfType<ToolStrip>().First();
            foreach (CommandItems.CommandItem command in commands)
                tools.Items.Add(new ToolStripButton(command.Label, null, (s, e) => RunRowCommand(command.Name)) { Name = command.Name });
        }

        /// <summary>Runs the command on the selected row (the process's argument) through the client's command route.</summary>
        public ProcessOutput RunRowCommand(string name)
        {
            object key = Rows.SelectedKey;
            return key == null ? null : AdministratorHelper.ExecuteCommand(new Process(name, EntityData.Load(Rows.Definition, Sessions.Partition.Default, key)));
        }
    }

    public partial class DmisClientCommandUIHandler
    {
        /// <summary>A history command of a row (the process's argument): its versions' list, or its form.</summary>
        private bool HandleRowCommand(Process process, ProcessOutput output)
        {
            if (!(process.GetValue() is EntityData entity))
                return false;
            if (process.CommandName() == "ShowChangesetDetails")
            {
                ListParams versions = new ListParams { EntityName = entity.DataName, Caption = "История " + entity.DataName + " " + entity.Key, MdiChild = true, Condition = ListViews.Versions(entity) };
                output.SetResult(process, AdministratorClientMainForm.Instance.ShowForm(new ListForm { ListParams = versions }, process.GetArgument("Owner") as Form, false, null, null, null, null, null));
                return true;
            }
            if (process.CommandName() == "ShowHistoryForm")
            {
                output.SetResult(process, AdministratorHelper.OpenForm(entity).Result);
                return true;
            }
            return false;
        }
    }
}
