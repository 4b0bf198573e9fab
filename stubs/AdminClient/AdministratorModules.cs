// Stand-in for the vendor's administrator client (VCLib.Client): the client modules that a package
// registers (menus, the commands they offer and handle, the forms they open for an entity), the
// menu tree they fill, the list options of a menu entry, the window that presents an entity and
// the form opened over it, and the helpers that build menus and commands and run a command
// through the client command UI handler and the modules, or a process in the program.
using System;
using System.Collections;
using System.Collections.Generic;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>The step of opening a form at which a module is asked for the form.</summary>
    public enum AdministratorFormContentAction
    {
        CreateHandlerBefore,
        CreateHandlerAfter,
    }

    public partial interface IAdministratorClientModule
    {
        void InitializeParameters(MenuPresenting window, Hashtable context);
        List<CommandPresenting> GetStartupCommands();
        List<CommandPresenting> GetCommands();
        void ExecuteOpenForm(AdministratorFormContentAction type, Process process, ProcessOutput output);
        void HandleCommand(Process process, ProcessOutput output);
    }

    /// <summary>A client module: fills the main menu, offers commands, opens forms and handles the commands it is given.</summary>
    public abstract partial class AdministratorClientModuleBase : IAdministratorClientModule
    {
        public virtual void InitializeParameters(MenuPresenting window, Hashtable context) { }

        /// <summary>The commands (name and entity) the module handles from the start.</summary>
        public virtual List<CommandPresenting> GetStartupCommands() => new List<CommandPresenting>();

        /// <summary>The commands (name and entity) the module offers; COMMAND_OPEN_FORM of an entity routes the entity's forms to the client modules.</summary>
        public virtual List<CommandPresenting> GetCommands() => new List<CommandPresenting>();

        /// <summary>Asked for the form of a COMMAND_OPEN_FORM (the window presenting the entity) at each step.</summary>
        public virtual void ExecuteOpenForm(AdministratorFormContentAction type, Process process, ProcessOutput output) { }

        /// <summary>Handles a command; a module that handled it sets the process not cancelled.</summary>
        public virtual void HandleCommand(Process process, ProcessOutput output) { }
    }

    /// <summary>A command: its name and the entity (data name) or value it runs for.</summary>
    public partial class CommandPresenting
    {
        public string Name { get; }
        public string Value { get; }

        public CommandPresenting(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString() => Name + " " + Value;
    }

    /// <summary>A menu of the main window: its caption and entries (sub-menus and menu items) in the order they were added.</summary>
    public partial class MenuPresenting : List<object>
    {
        public string Caption { get; }

        public MenuPresenting(string caption)
        {
            Caption = caption;
        }

        public override string ToString() => Caption;
    }

    /// <summary>A menu item: its caption and the command process it runs.</summary>
    public partial class MenuItemPresenting
    {
        public string Caption { get; }
        public Process Process { get; }

        public MenuItemPresenting(string caption, Process process)
        {
            Caption = caption;
            Process = process;
        }

        public override string ToString() => Caption;
    }

    /// <summary>The options of a list: the entity whose rows it shows, its caption, and how it is shown.</summary>
    public partial class ListParams
    {
        public string EntityName { get; set; }
        public string Caption { get; set; }
        public bool MdiChild { get; set; }
        public bool Modal { get; set; }
    }

    /// <summary>The window that presents an entity (the argument of COMMAND_OPEN_FORM).</summary>
    public partial class WindowPresenting
    {
        public EntityData Entity { get; }

        public WindowPresenting(EntityData entity)
        {
            Entity = entity;
        }

        public string EntityName => Entity?.DataName;
    }

    /// <summary>The form opened over a presenting window: the attributes of its entity and their values.</summary>
    public partial class AdministratorForm : VCLibDataForm
    {
        private WindowPresenting presenting;

        public DataGridView Values { get; } = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public AdministratorForm()
        {
            Size = new Size(600, 450);
            Values.Columns.Add("Attribute", "Атрибут");
            Values.Columns.Add("Value", "Значение");
            Values.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(Values);
        }

        public bool OpenAsMDIChild { get; set; }

        /// <summary>The window whose entity the form shows.</summary>
        public WindowPresenting Presenting
        {
            get => presenting;
            set
            {
                presenting = value;
                Context = value?.Entity;
                Values.Rows.Clear();
                if (Context == null)
                    return;
                Text = Context.DataName + " " + Context.Key;
                Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(Context.DataName);
                foreach (string name in definition.Attributes.Where(a => !(a is InverseReferences.InverseReferenceAttribute)).Select(a => a.Name).Distinct())
                    Values.Rows.Add(name, Convert.ToString(Context.Record.Get(name)));
            }
        }
    }

    /// <summary>Makes the forms that the modules open.</summary>
    public partial class AdministratorUIFactory
    {
        public AdministratorForm CreateAdministratorForm() => new AdministratorForm();
    }

    /// <summary>Builds the main window's menus and the commands of the modules.</summary>
    public static partial class CommonHelper
    {
        public static AdministratorUIFactory AdminUIFactory { get; } = new AdministratorUIFactory();

        /// <summary>A new sub-menu of the caption, added to the menu.</summary>
        public static MenuPresenting AddMenu(MenuPresenting window, string caption)
        {
            MenuPresenting menu = new MenuPresenting(caption);
            window.Add(menu);
            return menu;
        }

        /// <summary>The sub-menu of the caption, added when it isn't there (the empty caption: the window's own menu).</summary>
        public static MenuPresenting GetMenu(MenuPresenting window, string caption)
        {
            return window.OfType<MenuPresenting>().FirstOrDefault(m => m.Caption == caption) ?? AddMenu(window, caption);
        }

        public static void AddMenuItem(MenuPresenting menu, MenuItemPresenting item) => menu.Add(item);

        /// <summary>A menu item that runs the command of the name.</summary>
        public static MenuItemPresenting CreateMenuItem(string caption, string commandName) => new MenuItemPresenting(caption, new Process(commandName));

        /// <summary>A menu item that runs the process (its caption: the caption of the list it opens).</summary>
        public static MenuItemPresenting CreateMenuItem(Process process) => new MenuItemPresenting((process.GetValue() as ListParams)?.Caption ?? process.Name, process);

        /// <summary>The process that opens the list (COMMAND_OPEN_LIST).</summary>
        public static Process CreateOpenListProcess(ListParams listParams) => new Process(CommandRoutes.OpenList, listParams);

        public static CommandPresenting CreateCommand(string name, string value) => new CommandPresenting(name, value);
    }

    /// <summary>Runs commands in the client and processes in the program.</summary>
    public static partial class AdministratorHelper
    {
        /// <summary>The client modules that the packages registered, in the order they were registered.</summary>
        public static List<IAdministratorClientModule> Modules => ContainersClient.ResolveAll<IAdministratorClientModule>();

        /// <summary>
        /// Runs a command: the client command UI handlers, then (for COMMAND_OPEN_FORM) the modules'
        /// ExecuteOpenForm, then the modules' HandleCommand, each until one has handled it (set it not
        /// cancelled). A handler that gave the command a process as its value hands it on: that process runs next.
        /// </summary>
        public static ProcessOutput ExecuteCommand(Process process)
        {
            ProcessOutput output = new ProcessOutput();
            process.SetCanceled(true);
            foreach (DmisClientCommandUIHandler handler in ContainersClient.ResolveAll<DmisClientCommandUIHandler>())
                if (process.Cancel)
                    handler.HandleUiCommand(process, output);
            if (process.Cancel && process.CommandName() == CommandRoutes.OpenForm)
                foreach (IAdministratorClientModule module in Modules)
                    if (process.Cancel)
                        module.ExecuteOpenForm(AdministratorFormContentAction.CreateHandlerAfter, process, output);
            foreach (IAdministratorClientModule module in Modules)
                if (process.Cancel)
                    module.HandleCommand(process, output);
            if (!process.Cancel && process.GetValue() is Process next && next != process)
                return ExecuteCommand(next);
            return output;
        }

        /// <summary>Opens the form of the entity (COMMAND_OPEN_FORM of the window presenting it).</summary>
        public static ProcessOutput OpenForm(EntityData entity) => ExecuteCommand(new Process(CommandRoutes.OpenForm, new WindowPresenting(entity)));

        /// <summary>How the process's run is shown: progress, cancel, closing when done, caption.</summary>
        public static void DoProcessWin(Process process, bool showProgress, bool canCancel, bool closeWhenDone, string caption)
        {
            process.SetProgressOptions(showProgress, canCancel, closeWhenDone, caption);
        }

        /// <summary>Runs the process with the handler a module registered for it, in the program; an error is shown (and traced).</summary>
        public static ProcessOutput RunProcess(Process process)
        {
            Cursor previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                return ProcessRegistry.Run(process);
            }
            catch (Exception error)
            {
                System.Diagnostics.Trace.WriteLine(process.Name + ": " + error);
                if (ClientApplication.ShowForms)
                    MessageBox.Show(ClientApplication.MainWindow, error.Message, process.Caption ?? process.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
                Cursor.Current = previous;
            }
        }
    }

    /// <summary>The client command UI handler: shows the form a command opens.</summary>
    public partial class DmisClientCommandUIHandler
    {
        /// <summary>The list form types registered per entity (data name).</summary>
        public Hashtable ListFormTypes { get; } = new Hashtable();

        /// <summary>COMMAND_OPEN_FORM of a form: shows it in the main window (its owner: the process's "Owner").</summary>
        public virtual void HandleUiCommand(Process process, ProcessOutput output)
        {
            if (process.CommandName() == CommandRoutes.OpenForm && process.GetValue() is Form form)
            {
                output.SetResult(process, AdministratorClientMainForm.Instance.ShowForm(form, process.GetArgument("Owner") as Form, false, null, null, null, null, null));
                process.SetCanceled(false);
            }
            else if (HandleRowCommand(process, output))
                process.SetCanceled(false);
        }
    }

    /// <summary>The list form made with the options of a list (the grid of the entity's rows inside it).</summary>
    public partial class ListForm
    {
        private ListParams listParams;

        public ListForm() : this((string)null)
        {
        }

        /// <summary>The list of the entity's rows that the form shows.</summary>
        public ListForm Rows { get; private set; }

        public ListParams ListParams
        {
            get => listParams;
            set
            {
                listParams = value;
                Rows = new ListForm(value.EntityName) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, Visible = true };
                Controls.Clear();
                Controls.Add(Rows);
                Text = value.Caption;
                ApplyView(value);
            }
        }
    }

    /// <summary>
    /// Routes COMMAND_OPEN_FORM of the entities that the modules' commands name (GetCommands) from
    /// the grid lists (ClientApplication.OpenForm) to the modules: the entity's form opens through them.
    /// </summary>
    public partial class AdministratorFormRoute : ClientModule
    {
        public static void Register()
        {
            AdministratorFormRoute route = new AdministratorFormRoute();
            foreach (IAdministratorClientModule module in AdministratorHelper.Modules)
                foreach (CommandPresenting command in module.GetCommands())
                    if (command.Name == CommandRoutes.OpenForm && command.Value != null)
                        ClientApplication.RegisterRoute(CommandRoutes.OpenForm, command.Value, route);
        }

        public override void ExecuteProcess(Process process, ProcessOutput output)
        {
            if (process.GetValue() is EntityData entity)
                AdministratorHelper.OpenForm(entity);
        }
    }
}
