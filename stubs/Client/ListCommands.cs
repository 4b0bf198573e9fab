// Stand-in for the vendor's list commands: the list asks every started client module for the commands it
// offers on the list (the module's DefineCommands(command group, entity of the current row, the list's
// context, the list target)) and shows them as toolbar buttons; a click runs the command for the current row.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VCLib.Entities;

namespace VCLib.Client
{
    public partial class ListForm
    {
        private object commandsKey = new object();

        /// <summary>The dictionary item whose list this is (its TypeFilter is the list's context).</summary>
        public DictionaryItem Item { get; private set; }

        /// <summary>Shows the commands the started modules give the dictionary item's list, again when the current row changes.</summary>
        public void DefineModuleCommands(DictionaryItem item)
        {
            Item = item;
            ShowModuleCommands();
            Grid.CurrentCellChanged += (s, e) => { if (!Equals(SelectedKey, commandsKey)) ShowModuleCommands(); };
        }

        /// <summary>The entity of the current row, or null.</summary>
        public EntityData SelectedEntity => SelectedKey is object key ? EntityData.Load(Definition, Sessions.Partition.Default, key) : null;

        private void ShowModuleCommands()
        {
            commandsKey = SelectedKey;
            ToolStrip tools = Controls.OfType<ToolStrip>().First();
            foreach (ToolStripItem old in tools.Items.OfType<ToolStripItem>().Where(i => i.Tag is ItemEntry).ToList())
                tools.Items.Remove(old);
            EntityData entity = SelectedEntity ?? EntityData.Create(DataName, false);
            foreach (ClientModule module in ClientApplication.Modules.ToList())
                foreach (MethodInfo method in module.GetType().GetMethods().Where(m => m.Name == "DefineCommands" && m.GetParameters().Length == 4))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    object context = parameters[1].ParameterType.IsInstanceOfType(entity) ? entity
                        : typeof(CommandContexts.CommandContext).IsAssignableFrom(parameters[1].ParameterType) ? CommandContexts.CommandContext.For(entity) : null;
                    if (parameters[0].ParameterType != typeof(ItemGroup) || !parameters[1].ParameterType.IsInstanceOfType(context)
                        || parameters[2].ParameterType != typeof(string) || parameters[3].ParameterType != typeof(FormCommandTarget))
                        continue;
                    ItemGroup commands = new ItemGroup();
                    method.Invoke(module, new object[] { commands, context, Item?.TypeFilter, FormCommandTarget.List });
                    foreach (ItemEntry entry in Entries(commands))
                    {
                        string name = (entry.Item as ToolStripItem)?.Name ?? (entry.Item as CommandItems.CommandItem)?.Name;
                        string caption = (entry.Item as ToolStripItem)?.Text ?? (entry.Item as CommandItems.CommandItem)?.Label ?? name;
                        tools.Items.Add(new ToolStripButton(caption, null, (s, e) => RunModuleCommand(name)) { Name = name, Tag = entry });
                    }
                }
        }

        /// <summary>The command entries of the group and of its sub-groups.</summary>
        private static IEnumerable<ItemEntry> Entries(ItemGroup group) => group.SelectMany(e => e.Item is ItemGroup inner ? Entries(inner) : new[] { e });

        /// <summary>Runs a module's command for the current row (through the command routes); the list is read again after it.</summary>
        public void RunModuleCommand(string name)
        {
            ClientApplication.RunCommand(name, DataName, SelectedEntity, new VCLib.Common.Process(name, null));
            RefreshRows();
        }
    }
}
