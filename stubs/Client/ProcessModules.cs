// Stand-in for the vendor's client module helpers as the process modules call them: the module's
// context (the process's input, state and parameters), the route registry of command processes,
// the processes that open a list, a form or an entity's card, menu entries that run a process or a
// command, the list options of a dictionary item, the modal forms and record selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    public abstract partial class ClientModule
    {
        /// <summary>The client's context of the module's processes.</summary>
        protected static ModuleContext Context => ModuleContext.Instance;
    }

    /// <summary>The client's context of a command process: its input (the entity or form), state and parameters.</summary>
    public partial class ModuleContext
    {
        public static readonly ModuleContext Instance = new ModuleContext();

        public object GetClientForm(Process process) => process.Value;

        /// <summary>Marks the process complete (cancelled or not).</summary>
        public void SetProcessState(Process process, bool cancel)
        {
            process.IsComplete = true;
            process.Cancel = cancel;
        }

        public object GetProcessParameterValue(Process process, string name) => process[name];

        public void SetProcessParameterValue(Process process, string name, object value) => process[name] = value;

        public void RemoveProcessParameter(Process process, string name) => process.Parameters.Remove(name);

        public string CurrentUser => ModuleManager.CurrentUser;
    }

    /// <summary>The registry of the command processes that modules handle (by name and data name).</summary>
    public partial class ProcessHandlerRegistry
    {
        public static readonly ProcessHandlerRegistry Default = new ProcessHandlerRegistry();

        public void Register(string processName, string dataName, ClientModule module) => ClientApplication.RegisterRoute(processName, dataName, module);
    }

    public static partial class Verifications
    {
        /// <summary>The command name of the process.</summary>
        public static string VerifiableProcessCode(Process process) => process.Name;
    }

    /// <summary>The processes that open a list, a form or an entity's card, and the command routes of modules.</summary>
    public static partial class CommandClientModule
    {
        public static Process CreateShowGridFormProcess(DictionaryItem item) => new Process(CommandRoutes.OpenList, item);

        public static Process CreateOpenFormProcess(string name, object form) => new Process(name, form);

        /// <summary>Opens the form (or the card of the entity) as a form that is not kept open with the list.</summary>
        public static Process CreateOpenTempFormProcess(object formOrEntity) => new Process(CommandRoutes.OpenForm, formOrEntity);

        public static Process CreateEditCardProcess(EntityData entity, bool modal) => new Process(CommandRoutes.OpenForm, entity);

        public static Process CreateFindResultProcess(Process process) => process;

        public static CommandRoute CreateCommandOpenForm(string command, string dataName) => new CommandRoute(command, dataName);
    }

    public static partial class GlobalClientModule
    {
        /// <summary>Registers the page type that a list of the entity shows its rows' details in.</summary>
        public static void ActualizeViewSynchroSign(string dataName, Type pageType) => ClientApplication.RegisterPage(dataName, pageType);
    }

    /// <summary>How a menu entry shows: image, text or both.</summary>
    public enum ItemDisplayStyle
    {
        ImageAndText,
        Image,
        Text,
    }

    /// <summary>A grid that a command runs from.</summary>
    public partial interface GridView
    {
    }

    public static partial class FormManager
    {
        /// <summary>Shows the form modal (kept among the opened forms); its dialog result.</summary>
        public static object ShowModal(Form form, bool modal)
        {
            ClientApplication.OpenedForms.Add(form);
            return ClientApplication.ShowForms ? form.ShowDialog(ClientApplication.MainWindow) : DialogResult.None;
        }

        /// <summary>The row the user chose in the dictionary's list, or null.</summary>
        public static EntityData SelectRecord(DictionaryItem item)
        {
            SelectedGroup chosen = ClientApplication.SelectObjects(item, true);
            return chosen == null || chosen.Count == 0 ? null : chosen[0];
        }
    }

    public partial class ItemEntry
    {
        /// <summary>A menu entry that runs the process (e.g. opens a dictionary's list).</summary>
        public static ItemEntry FromProcess(Process process)
        {
            ToolStripMenuItem item = new ToolStripMenuItem((process.Value as DictionaryItem)?.Caption ?? process.Name) { Tag = process };
            item.Click += (sender, e) => ClientApplication.RunProcess(process);
            return new ItemEntry(item);
        }
    }

    public partial class ItemGroup
    {
        /// <summary>A menu entry that runs the command (a process of its name, routed to the module that registered it).</summary>
        public void AddCommand(CommandItems.CommandItem command, string iconAssembly, string iconResource, ItemDisplayStyle style)
        {
            command.IconAssembly = iconAssembly;
            command.IconResource = iconResource;
            ToolStripMenuItem item = new ToolStripMenuItem(command.Label ?? command.Name) { Tag = command, Name = command.Name };
            item.Click += (sender, e) => ClientApplication.RunCommand(command.Name, null, null);
            Add(new ItemEntry(item));
        }

        public void AddItem(CommandItems.CommandItem command, string iconAssembly, string iconResource) => AddCommand(command, iconAssembly, iconResource, ItemDisplayStyle.ImageAndText);
    }

    public partial class DictionaryItem
    {
        public bool showFilter { get; set; }

        public bool MultiSelect { get; set; }

        public string color_type { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        public string eeca4882db474897a29e1cfb06f93830 { get => Caption; set => Caption = value; }

        public string c2e11d5d9a844e90b74ad9a1adc0c9b8 { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        public bool a4b18f954180429b93e650f165fec041 { get => EnabledByDefault; set => EnabledByDefault = value; }
    }

    public partial class VCLibDataForm
    {
        /// <summary>Takes the entity as the form's context.</summary>
        public void InitFrom(EntityData entity) => Context = entity;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The entity a command runs for (the entity itself).</summary>
        public EntityData SelectedEntity => this;

        public string EntityName => DataName;
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        public void StartSubProcess(Process process) => AddSubprocess(process);
    }
}

namespace VCLib.Client
{
    /// <summary>A filter panel of a list that a command runs from.</summary>
    public partial interface Filter
    {
    }

    /// <summary>The module load data of the program: a module is loadable when the sign-in grants it.</summary>
    public partial class VCLibData
    {
        public static readonly VCLibData Instance = new VCLibData();

        public VCLibData ModulesData => this;

        public ModuleKey FindModuleLoadInfo(string system, string name) => ModuleManager.GetModuleKey(system, name);
    }

    public static partial class VCLibModuleLoadInfo
    {
        public static bool IsModuleLoadable(ModuleKey key) => ModuleManager.CheckPermission(key);
    }

    public static partial class ClientUtilites
    {
        /// <summary>The module's key (its system and name) under which its files and access are checked.</summary>
        public static ModuleKey GetApplicationPath(string system, string name) => ModuleManager.GetModuleKey(system, name);
    }

    public static partial class ModuleUtilites
    {
        public static bool CheckFilesAndAccess(ModuleKey key) => ModuleManager.CheckPermission(key);
    }
}
