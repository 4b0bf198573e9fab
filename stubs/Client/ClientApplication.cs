// Stand-in for the vendor's client application (VCLib.Client): the program's main window, and the
// command routes by which a list or form is opened: COMMAND_OPEN_LIST shows an entity's rows in the
// grid list form; COMMAND_OPEN_FORM runs the process of the module that registered the route for the
// entity (its ExecuteProcess), which queues a COMMAND_OPEN_FORM process with the form it made; the
// form is then shown over the entity (the process's argument, which the module set as the form's context).
// A chooser list shows the modules' list commands as a list does; a row's COMMAND_MODIFY that no module
// routes opens the row's form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    public static partial class ClientApplication
    {
        private static readonly Dictionary<string, ClientModule> routes = new Dictionary<string, ClientModule>();

        public static Form MainWindow { get; set; }

        /// <summary>Whether forms are shown modal (tests set false and read OpenedForms).</summary>
        public static bool ShowForms { get; set; } = true;

        /// <summary>The forms that the routes opened, the last one last.</summary>
        public static List<Form> OpenedForms { get; } = new List<Form>();

        public static Assembly GetEntryAssembly() => Assembly.GetEntryAssembly() ?? typeof(ClientApplication).Assembly;

        /// <summary>Registers the module as the handler of the command for the entity (data name; null: any).</summary>
        public static void RegisterRoute(string command, string dataName, ClientModule module)
        {
            string key = command + "|" + dataName;
            if (!routes.ContainsKey(key))
                routes[key] = module;
            else if (command == CommandRoutes.OpenForm)
                AddOtherCardModule(key, module);
        }

        /// <summary>The started client modules (the main window's).</summary>
        public static IEnumerable<ClientModule> Modules => ClientModuleStarter.Current?.Modules ?? Enumerable.Empty<ClientModule>();

        /// <summary>The module that routes the command for the entity (registered or in its command routes), or null.</summary>
        public static ClientModule FindRoute(string command, string dataName)
        {
            if (routes.TryGetValue(command + "|" + dataName, out ClientModule module) || routes.TryGetValue(command + "|", out module))
                return module;
            // A route of an entity serves the entities derived from it too.
            string baseName = dataName == null ? null : Definitions.EntityDefinition.Get(dataName)?.BaseEntity?.Name;
            if (baseName != null && FindRoute(command, baseName) is ClientModule baseModule)
                return baseModule;
            return Modules.FirstOrDefault(m => m.GetCommandRoutes().Concat(m.GetExtraCommandRoutes()).Any(r => r.Matches(command, dataName)));
        }

        public static IEnumerable<string> Routes => routes.Keys;

        public static void ClearRoutes()
        {
            routes.Clear();
            otherCardModules.Clear();
        }

        /// <summary>
        /// Runs a command process: ExecuteProcess of the module that routes it, then the step handler
        /// of every started module; the forms they queued (COMMAND_OPEN_FORM processes) are shown, each in the
        /// context the module gave the process ("Context").
        /// Null when no module routes or handles the command. A list's command runs for its row as a
        /// sub-process of the command's root process (root).
        /// </summary>
        public static Process RunCommand(string command, string dataName, object argument, Process root = null)
        {
            Process process = new Process(command, argument);
            root?.AddSubprocess(process);
            ClientModule module = FindRoute(command, dataName);
            ProcessOutput output = new ProcessOutput();
            module?.ExecuteProcess(process, output);
            GiveContext(process);
            foreach (ClientModule other in Modules.ToList())
                other.HandleStepResult(CommandStage.Command, process, output);
            AskOtherCardModules(command, dataName, process, output);
            if (command == CommandRoutes.OpenForm && !process.SubProcesses.Any(p => p.Value is Form))
                ClientManager.Present(process);
            if (command == CommandRoutes.Delete && module == null && argument is EntityData deleted)
                new SelectedGroup { deleted }.Delete(MainWindow);
            if (command == EntityData.COMMAND_MODIFY && module == null && argument is EntityData modified)
                OpenForm(modified);
            if (module == null && process.SubProcesses.Count == 0)
                return null;
            foreach (Process next in process.SubProcesses.ToArray())
                RunProcess(next);
            return process;
        }

        /// <summary>The forms the process queued open in the context the module gave the process ("Context"), where they have none.</summary>
        private static void GiveContext(Process process)
        {
            foreach (Process next in process.SubProcesses)
                if (next.Value is VCLibDataForm opened && opened.ContextName == null && process["Context"] is string context)
                    opened.ContextName = context;
        }

        /// <summary>
        /// Runs a process that the client itself serves: COMMAND_OPEN_LIST of a dictionary item,
        /// COMMAND_OPEN_FORM of a form (shown) or of an entity (its form in the process's context, else through the routes), SaveEntity
        /// of an entity (saved with the rows added to its collections); any other process is a command routed to a module.
        /// </summary>
        public static void RunProcess(Process process)
        {
            if (process.Name == CommandRoutes.OpenList && process.Value is DictionaryItem item)
                OpenList(item);
            else if (process.Name == CommandRoutes.OpenForm && process.Value is Form form)
                ShowForm(form);
            else if (process.Name == CommandRoutes.OpenForm && process.Value is EntityData card && process["Context"] is string context)
                VCLib.SDProcessing.CustomFormAdministrator.ShowForm(card, true, context, null);
            else if (process.Name == CommandRoutes.OpenForm && process.Value is EntityData entity)
                OpenForm(entity);
            else if (process.Name == "SaveEntity" && process.Value is EntityData saved)
                EntityGraph.SaveChanges(saved);
            else
                RunCommand(process.Name, (process.Value as EntityData)?.DataName, process.Value);
        }

        private static readonly Dictionary<string, Type> pages = new Dictionary<string, Type>();

        /// <summary>Registers the page type that shows the details of the entity's rows in its list.</summary>
        public static void RegisterPage(string dataName, Type pageType) => pages[dataName] = pageType;

        public static Type GetPage(string dataName) => pages.TryGetValue(dataName, out Type type) ? type : null;

        private static readonly Dictionary<string, Type> listForms = new Dictionary<string, Type>();

        /// <summary>Registers the list form type of an entity (a form made with the dictionary item and whether it is modal).</summary>
        public static void RegisterListForm(string dataName, Type formType)
        {
            listForms[dataName] = formType;
        }

        public static Type GetListForm(string dataName) => listForms.TryGetValue(dataName, out Type type) ? type : null;

        /// <summary>Lets the user choose rows of the dictionary's entity in the grid; the chosen ones, or null when cancelled.</summary>
        public static SelectedGroup SelectObjects(DictionaryItem item, bool modal)
        {
            using (ListForm list = new ListForm(item.ListName) { Text = item.DisplayName, ChooserContext = item.TypeFilter })
            {
                ApplyFilter(list, item);
                list.MakeSelection();
                list.DefineModuleCommands(item);
                OpenedForms.Add(list);
                if (ShowForms && list.ShowDialog(MainWindow) != DialogResult.OK)
                    return null;
                if (!ShowForms)
                    Choosing?.Invoke(list);
                return list.SelectedEntities();
            }
        }

        /// <summary>While forms aren't shown: lets the caller (a test) choose the rows of a selection list, as the user would.</summary>
        public static event Action<ListForm> Choosing;

        /// <summary>Saves the entities of the process's "SaveEntity" sub-processes.</summary>
        public static void RunSaveProcess(Process process)
        {
            foreach (Process next in process.SubProcesses)
                if (next.Value is EntityData entity)
                    entity.Save();
        }

        /// <summary>COMMAND_OPEN_LIST: the entity's rows in the grid list form (or the list form, or the page, registered for it).</summary>
        public static Form OpenList(DictionaryItem item)
        {
            Type type = GetListForm(item.ListName), page = GetPage(item.ListName);
            Form list = type != null ? (Form)Activator.CreateInstance(type, item, false) : page != null ? GEst.UI.ItemsPageBase.CreateForm(page, item) : new ListForm(item.ListName) { Text = item.DisplayName };
            if (list is ListForm rows)
                ApplyFilter(rows, item);
            (list as ListForm)?.DefineModuleCommands(item);
            if (MainWindow != null && MainWindow.IsMdiContainer && item.IsMDI)
                list.MdiParent = MainWindow;
            OpenedForms.Add(list);
            if (ShowForms && item.IsMDI)
                list.Show();
            else if (ShowForms)
                list.Show(Form.ActiveForm);
            return list;
        }

        /// <summary>The list shows only the rows that meet the item's filter (a condition), when it has one.</summary>
        private static void ApplyFilter(ListForm rows, DictionaryItem item)
        {
            Func<EntityData, bool> test = item.FilterExpression is GEst.Expression.Lexem filter ? e => __nb75dea943e97984e81c281da.Criteria.IsTrue(filter, e)
                : item.FilterExpression is OperationNode request ? request.Test : (Func<EntityData, bool>)null; // a request's condition (SD)
            if (test != null)
            {
                rows.Condition = r => test(EntityData.Load(r.Definition, Sessions.Partition.Default, r.Key));
                rows.RefreshRows();
            }
        }

        /// <summary>COMMAND_OPEN_FORM for the entity; the form the module opened, or null.</summary>
        public static VCLibDataForm OpenForm(EntityData entity)
        {
            int count = OpenedForms.Count;
            if (RunCommand(CommandRoutes.OpenForm, entity.DataName, entity) == null)
            {
                MessageBox.Show(string.Format("Для {0} не зарегистрирована форма", entity.DataName), entity.DataName);
                return null;
            }
            return OpenedForms.Skip(count).OfType<VCLibDataForm>().LastOrDefault();
        }

        private static void ShowForm(Form form)
        {
            OpenedForms.Add(form);
            // Mono's ShowDialog disables every open form, the data forms embedded in the dialog too: those enabled till then are enabled again as its window is made.
            List<Form> embedded = Application.OpenForms.Cast<Form>().Where(f => f.Enabled && form.Contains(f)).ToList();
            form.HandleCreated += (s, e) => { embedded.ForEach(f => f.Enabled = true); embedded.Clear(); };
            if (ShowForms)
                form.ShowDialog(MainWindow);
        }
    }

    /// <summary>The command names of the standard routes.</summary>
    public static partial class CommandRoutes
    {
        public const string OpenList = "COMMAND_OPEN_LIST";
        public const string OpenForm = "COMMAND_OPEN_FORM";
    }
}
