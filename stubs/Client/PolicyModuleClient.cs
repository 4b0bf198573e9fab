// Stand-in for the vendor's client library as the policy module (PolicyForms.PolicyModule) calls it:
// custom commands (a form opened by its name from the menu), the request a dictionary list is made
// from with its parameter tree, the form registry and the routes a module owns, the sign-in's user
// (super user, partner), the program's config, the light models of entities a command runs for,
// their loading and migration, and the exceptions a command stops with.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    /// <summary>Where a custom command shows.</summary>
    public enum CommandLocation
    {
        RefQueue,
    }

    /// <summary>The commands of the client's menus.</summary>
    public static partial class CommandManager
    {
        /// <summary>
        /// A menu entry that opens the custom form that the command names (a form class of the program
        /// of that name), then runs the command (routed to the module that owns it).
        /// </summary>
        public static void WriteCustomCommand(ItemGroup bar, CommandItems.CommandItem command, string iconAssembly, string iconResource, CommandLocation location)
        {
            command.IconAssembly = iconAssembly;
            command.IconResource = iconResource;
            ToolStripMenuItem item = new ToolStripMenuItem(command.Label ?? command.Name) { Tag = command, Name = command.Name };
            item.Click += (sender, e) => RunCustomCommand(command.Name);
            bar.Add(new ItemEntry(item));
        }

        /// <summary>Opens the custom form of the name (modal), then runs the command of that name; the form.</summary>
        public static Form RunCustomCommand(string name)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => t.Name == name && typeof(Form).IsAssignableFrom(t) && !t.IsAbstract);
            Form form = type == null ? null : (Form)Activator.CreateInstance(type);
            if (form != null)
            {
                ClientApplication.OpenedForms.Add(form);
                if (ClientApplication.ShowForms)
                    form.ShowDialog(ClientApplication.MainWindow);
            }
            ClientApplication.RunCommand(name, null, form);
            return form;
        }

        /// <summary>Shows or hides the hints of the commands while the process runs (the stand-in shows none).</summary>
        public static void ShowCommandHints(Process process, bool show)
        {
            process["CommandHints"] = show;
        }

        /// <summary>Takes the command off the group.</summary>
        public static void HideCommand(ItemGroup bar, object command)
        {
            foreach (ItemEntry entry in bar.Where(e => (e.Item as ToolStripItem)?.Tag is CommandItems.CommandItem c && Equals(c.Name, Convert.ToString(command))).ToList())
                bar.Remove(entry);
        }
    }

    /// <summary>Makes commands and list requests.</summary>
    public static partial class Question
    {
        public static CommandItems.CommandItem Create(string label, string name) => new CommandItems.CommandItem(label, name);

        public static ServiceRequest CreateGroup() => new ServiceRequest();
    }

    public partial class ServiceRequest
    {
        /// <summary>The caption of the list.</summary>
        public string Name { get; set; }

        /// <summary>The column the rows are coloured by.</summary>
        public string GroupField { get; set; }

        public bool DefSelect { get; set; }

        /// <summary>The process the list's rows are handed to (e.g. UniteObjects).</summary>
        public string RefferedProcess { get; set; }

        /// <summary>The tree of the list's parameters.</summary>
        public OperationNode ParameterRoot { get; set; }

        /// <summary>The condition the list opens with.</summary>
        public OperationNode DefParameter { get; set; }

        /// <summary>The dictionary item (menu entry) of the list.</summary>
        public DictionaryItem CreateStructure()
        {
            return new DictionaryItem
            {
                ListName = ProcessName,
                DisplayName = Name,
                AbbrColumnAlias = GroupField,
                FilterExpression = DefParameter,
                EnabledByDefault = DefSelect,
                TypeFilter = RefferedProcess,
            };
        }
    }

    public partial class OperationNode
    {
        /// <summary>How a comparison node compares (Kind Compare): the right operand against the left one.</summary>
        public Comparisons.CompareMode Mode { get; set; }

        /// <summary>A comparison node: whether the right operand stands in Mode to the left one (today &gt;= the begin date).</summary>
        private bool Compare(EntityData entity)
        {
            object left = Operand(entity, Left);
            object right = Operand(entity, Right);
            if (left == null || right == null)
                return false;
            int order = Comparer<object>.Default.Compare(right, left);
            switch (Mode)
            {
                case Comparisons.CompareMode.LessOrEqual: return order <= 0;
                case Comparisons.CompareMode.GreaterOrEqual: return order >= 0;
                case Comparisons.CompareMode.NotEqual: return order != 0;
                default: return order == 0;
            }
        }
    }

    /// <summary>Builds the parameter trees (conditions) of lists.</summary>
    public static partial class ParamUtils
    {
        public static OperationNode CreateRoot() => new OperationNode(OperationKind.And);

        public static OperationNode CreateGroup(OperationKind kind) => new OperationNode(kind);

        /// <summary>A new group of all its terms, added to the node.</summary>
        public static OperationNode AddGroup(OperationNode node)
        {
            OperationNode group = new OperationNode(OperationKind.And);
            node.Add(group);
            return group;
        }

        public static void AddParameter(OperationNode node, OperationNode parameter) => node.Add(parameter);

        public static OperationNode CreateEqual(object left, object right) => new OperationNode(OperationKind.Equal, left, right);

        public static OperationNode CreateCompare(object left, object right, Comparisons.CompareMode mode) => new OperationNode(OperationKind.Compare, left, right) { Mode = mode };
    }

    /// <summary>The operands of parameters: a column, a value, a constant.</summary>
    public static partial class Expr
    {
        public static object Field(Columns.ColumnKey column) => column;

        public static object Value(object value) => value;

        public static object Constant(object value) => value;
    }

    /// <summary>Makes menu entries and the messages a module sends.</summary>
    public static partial class Factory
    {
        /// <summary>The menu entry that opens the dictionary's list.</summary>
        public static ItemEntry CreateQuestion(DictionaryItem item) => new ItemEntry(item.CreateMenuItem());

        /// <summary>The process that shows the view's form (the form of the view, or the one registered for its entity).</summary>
        public static Process CreateJmpMessage(string command, ReestrHandler view)
        {
            Form form = FormRegistry.CreateForm(view);
            if (form == null)
                throw new InvalidOperationException(string.Format("Для {0} не зарегистрирована форма", view.Entity?.DataName ?? view.Name));
            return new Process(command, form);
        }
    }

    public partial class ReestrHandler
    {
        /// <summary>The form the view shows its entity in (null: the one registered for the entity).</summary>
        public Type FormType { get; set; }

        public ReestrHandler(string name, Type formType) : this(name)
        {
            FormType = formType;
        }
    }

    /// <summary>The form types registered for entities (by data name).</summary>
    public static partial class FormRegistry
    {
        private static readonly Dictionary<string, Type> forms = new Dictionary<string, Type>();

        public static void Register(string dataName, Type formType) => forms[dataName] = formType;

        public static Type GetFormType(string dataName) => dataName != null && forms.TryGetValue(dataName, out Type type) ? type : null;

        /// <summary>The view's form over its entity, or null when none is registered.</summary>
        public static Form CreateForm(ReestrHandler view)
        {
            Type type = view.FormType ?? GetFormType(view.Entity?.DataName);
            if (type == null)
                return null;
            Form form = (Form)Activator.CreateInstance(type);
            if (form is VCLibDataForm dataForm)
                dataForm.Context = view.Entity;
            return form;
        }
    }

    public enum MessageChannel
    {
        Commands,
    }

    /// <summary>The owners of the client's messages (commands): a module owns a command for an entity.</summary>
    public static partial class Messages
    {
        public static void RegisterMessageOwner(MessageChannel channel, string message, string dataName, ClientModule owner) => ClientApplication.RegisterRoute(message, dataName, owner);
    }

    public static partial class MessageProcessor
    {
        public static string GetMessageName(Process process) => process.Name;
    }

    /// <summary>The signed-in user: the sign-in grants the user who started the program (a super user of no partner).</summary>
    public static partial class Authorize
    {
        public static bool SuperUser => ModuleManager.IsAdministrator(ModuleManager.CurrentUser);

        public static bool LimitedDataAccess => false;

        /// <summary>The partner (unit) the user works for; the user who started the program works for none.</summary>
        public static Partner GetCurrentPartner() => null;
    }

    /// <summary>A partner (unit) of the program: an entity with a code.</summary>
    public partial class Partner
    {
        public EntityData Entity { get; }

        public Partner(EntityData entity)
        {
            Entity = entity;
        }

        public string Code => Convert.ToString(Entity?.Record.Get("Code"));
    }

    /// <summary>The program's config (appSettings) and the modules it names.</summary>
    public static partial class AppConfig
    {
        /// <summary>The setting of the application (appSettings key "Application.key", else "key").</summary>
        public static string GetValue(string application, string key) => ConfigurationManager.AppSettings[application + "." + key] ?? ConfigurationManager.AppSettings[key];

        public static AppModuleInfo FindModule(string system, string name) => new AppModuleInfo(ModuleManager.GetModuleKey(system, name));
    }

    /// <summary>A module named by the config: active when the sign-in grants it.</summary>
    public partial class AppModuleInfo
    {
        public ModuleKey Key { get; }

        public AppModuleInfo(ModuleKey key)
        {
            Key = key;
        }

        public bool Active => ModuleManager.CheckPermission(Key);
    }

    public static partial class Global
    {
        /// <summary>The name of the running program.</summary>
        public static string ApplicationName => AppDomain.CurrentDomain.FriendlyName;
    }

    /// <summary>The client's state: the workspace and the columns of its lists.</summary>
    public static partial class CQ
    {
        public static partial class Stat
        {
            /// <summary>The columns of a policy category that the list of actual categories is chosen by.</summary>
            public static partial class Policy
            {
                public static readonly Columns.ColumnKey ActualPolicyCategory = new Columns.ColumnKey("IsActive");
                public static readonly Columns.ColumnKey ActualPolicyCategoryDate = new Columns.ColumnKey("DateBegin");
                public static readonly Columns.ColumnKey ActualPolicyCategoryDateEnd = new Columns.ColumnKey("DateEnd");
            }
        }

        public static partial class UI
        {
            public partial class WorkspaceManager
            {
                public static readonly WorkspaceManager Instance = new WorkspaceManager();

                /// <summary>The active form of the workspace (the main window's active child), or null.</summary>
                public Control ActiveControl(bool activeChild)
                {
                    Form active = Form.ActiveForm;
                    return activeChild && active != null && active.IsMdiContainer ? active.ActiveMdiChild : active;
                }
            }
        }
    }

    public enum ExceptionSeverity
    {
        Error,
        Warning,
    }

    /// <summary>The exception a command stops with when its data are wrong (its message is shown).</summary>
    public static partial class DataExceptionFactory
    {
        public static Exception Create(string message) => new InvalidOperationException(message);
    }

    public static partial class OperationExceptionFactory
    {
        public static Exception Create(string message, string caption, ExceptionSeverity severity, object data, Exception inner) => new InvalidOperationException(message, inner);
    }

    /// <summary>What a light model loads: the paths of attributes.</summary>
    public partial class LoadOptions
    {
        public List<AttributeKey> Paths { get; } = new List<AttributeKey>();

        public static LoadOptions Default => new LoadOptions();

        public static LoadOptions FromPath(AttributeKey path)
        {
            LoadOptions options = new LoadOptions();
            options.Paths.Add(path);
            return options;
        }
    }

    /// <summary>The paths of the light models' fields and the values they reach.</summary>
    public static partial class DataFields
    {
        public static AttributeKey ListToDG(params AttributeKey[] fields) => new AttributeKey(fields);

        /// <summary>The value the path reaches from the light model's entity (an entity as the partner it is).</summary>
        public static object GetValue(CommandContexts.CommandContext model, AttributeKey path)
        {
            object value = path.Evaluate(model.Entity);
            return value is EntityData entity ? new Partner(entity) : value;
        }
    }

    public static partial class DataCaches
    {
        /// <summary>The view shows the light model's entity.</summary>
        public static void SetDefaultDataCacheToPart(ReestrHandler view, CommandContexts.CommandContext model) => view.Entity = model.Entity;
    }

    /// <summary>Moves light models to the full entities they stand for.</summary>
    public static partial class EntityLiteMigration
    {
        public static bool IsNew(CommandContexts.CommandContext model) => model.Entity != null && model.Entity.IsNew();

        /// <summary>The full entity takes the light model's values (they are one record here).</summary>
        public static void MigrateToFull(CommandContexts.CommandContext model, object kind) => model.SetModified(true);

        public static void MigrateToDetail(CommandContexts.CommandContext model) => model.SetModified(false);
    }
}

namespace CommandContexts
{
    /// <summary>
    /// The light model of an entity that a command runs for: the entity, the data name it was made
    /// for, and what is loaded of it. The class of a data name is the CommandContext type whose public
    /// static field EntityName names it.
    /// </summary>
    public partial class CommandContext
    {
        public VCLib.Entities.EntityData Entity { get; set; }

        /// <summary>The data name of the entity.</summary>
        public string ProcessName => Entity?.DataName;

        public VCLib.Client.LoadOptions Loader { get; private set; } = new VCLib.Client.LoadOptions();

        public bool Modified { get; private set; }

        public void FillAllForDetail(VCLib.Client.LoadOptions options) => Loader = options;

        public void SetModified(bool modified) => Modified = modified;

        /// <summary>The light model of the entity (of its data name's class, else the plain one).</summary>
        public static CommandContext For(VCLib.Entities.EntityData entity)
        {
            Type type = entity == null ? null : AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .FirstOrDefault(t => typeof(CommandContext).IsAssignableFrom(t) && !t.IsAbstract
                    && Equals(t.GetField("EntityName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)?.GetValue(null), entity.DataName));
            CommandContext model = type == null ? new CommandContext() : (CommandContext)Activator.CreateInstance(type);
            model.Entity = entity;
            return model;
        }
    }
}

namespace VCLib.Client
{
    public partial class LoadOptions
    {
        public void AddField(AttributeKey field) => Paths.Add(field);

        public void AddPath(AttributeKey path) => Paths.Add(path);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>Queues the message (a process) to run after this one.</summary>
        public void SendMessage(Process message) => AddSubprocess(message);
    }
}

namespace Common
{
    /// <summary>The vendor's command (SD) manager: the light model of the entity a command process runs for.</summary>
    public static partial class SDManager
    {
        public static CommandContexts.CommandContext GetProcessInfo(VCLib.Common.Process process) => CommandContexts.CommandContext.For(process.Value as VCLib.Entities.EntityData);
    }
}

namespace Definitions
{
    public partial class EntityDefinition
    {
        /// <summary>The insured person of the entities (the Entity name of the model, Enterprise/GlobalUsings.Server.cs).</summary>
        public static partial class Insured
        {
            /// <summary>The insured person that the light model's entity references (its Insured attribute), or null.</summary>
            public static VCLib.Entities.EntityData GetInsured(CommandContexts.CommandContext model) => (model.Entity?.Record.GetValue("Insured") as VCLib.Entities.ReferenceValue)?.Entity;
        }
    }
}

namespace CommandContexts
{
    public partial class CommandContext
    {
        /// <summary>The default command of a list's rows (opening a row's form).</summary>
        public const string DefaultCommand = VCLib.Client.CommandRoutes.OpenForm;
    }
}
