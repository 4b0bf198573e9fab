// Stand-in for the vendor's list commands: a list (the grid list form, a list page) asks every started client module for the commands it
// offers on the list (the module's DefineCommands(command group, entity of the current row, the list's
// context, the list target)) and shows them as toolbar buttons; a click runs the command for the current row.
using System;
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
            Grid.MultiSelect = true;
            ShowModuleCommands();
            Grid.CurrentCellChanged += (s, e) => { if (!Equals(SelectedKey, commandsKey)) ShowModuleCommands(); };
        }

        /// <summary>The context of the card whose link opened the list to choose a row (a new row's card opens in it), or null.</summary>
        public string ChooserContext { get; set; }

        /// <summary>Opens the card of a row: in the context where there is one (the chooser's, the list's), else through the routes.</summary>
        private VCLibDataForm OpenIn(EntityData entity, string context)
        {
            if (context == null)
                return ClientApplication.OpenForm(entity);
            int count = ClientApplication.OpenedForms.Count;
            VCLib.SDProcessing.CustomFormAdministrator.ShowForm(entity, true, context, this);
            return ClientApplication.OpenedForms.Skip(count).OfType<VCLibDataForm>().FirstOrDefault();
        }

        /// <summary>The entity of the current row, or null.</summary>
        public EntityData SelectedEntity => SelectedKey is object key ? DataStore.Current.Find(Definition, key) : null;

        private void ShowModuleCommands()
        {
            commandsKey = SelectedKey;
            ModuleCommands.Show(Controls.OfType<ToolStrip>().First(), SelectedEntity ?? EntityData.Create(DataName, false), Item?.TypeFilter, RunModuleCommand, this);
        }

        /// <summary>Runs a module's command for the current row (through the command routes) under a process of the list (whose marked rows it may take, and which gives the list's dictionary item as its parameters); the list is read again after it.</summary>
        public void RunModuleCommand(string name)
        {
            ClientApplication.RunCommand(name, DataName, SelectedEntity?.AsSharedView(), new VCLib.Common.Process(name, this) { ["ListFormParametersParamName"] = Item });
            RefreshRows();
        }
    }

    /// <summary>The commands that the started modules define for a list.</summary>
    public static class ModuleCommands
    {
        /// <summary>Puts on the tool strip a button for each command the modules define for the entity's list (or for the grid, where a module takes it) in the context (in place of the ones put before).</summary>
        public static void Show(ToolStrip tools, EntityData entity, string context, Action<string> run, GridView grid = null)
        {
            foreach (ToolStripItem old in tools.Items.OfType<ToolStripItem>().Where(i => i.Tag is ItemEntry).ToList())
                tools.Items.Remove(old);
            foreach (ClientModule module in ClientApplication.Modules.ToList())
                foreach (MethodInfo method in module.GetType().GetMethods().Where(m => m.Name == "DefineCommands" && m.GetParameters().Length == 4))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    object argument = parameters[1].ParameterType.IsInstanceOfType(grid) ? grid : parameters[1].ParameterType.IsInstanceOfType(entity) ? entity.AsSharedView()
                        : typeof(CommandContexts.CommandContext).IsAssignableFrom(parameters[1].ParameterType) ? CommandContexts.CommandContext.For(entity) : null;
                    if (parameters[0].ParameterType != typeof(ItemGroup) || !parameters[1].ParameterType.IsInstanceOfType(argument)
                        || parameters[2].ParameterType != typeof(string) || parameters[3].ParameterType != typeof(FormCommandTarget))
                        continue;
                    ItemGroup commands = new ItemGroup();
                    method.Invoke(module, new object[] { commands, argument, context, FormCommandTarget.List });
                    foreach (ItemEntry entry in Entries(commands))
                    {
                        string name = ((entry.Item as ToolStripItem)?.Tag as VCLib.Common.Process)?.Name ?? (entry.Item as ToolStripItem)?.Name ?? (entry.Item as CommandItems.CommandItem)?.Name;
                        string caption = (entry.Item as ToolStripItem)?.Text ?? (entry.Item as CommandItems.CommandItem)?.Label ?? name;
                        tools.Items.Add(new ToolStripButton(caption, null, (s, e) => run(name)) { Name = name, Tag = entry });
                    }
                }
        }

        /// <summary>The command entries of the group and of its sub-groups.</summary>
        private static IEnumerable<ItemEntry> Entries(ItemGroup group) => group.SelectMany(e => e.Item is ItemGroup inner ? Entries(inner) : new[] { e });
    }
}
