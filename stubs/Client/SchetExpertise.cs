// Stand-in for the vendor's client library as the schet register module calls it: module load
// checks, the request (ServiceRequest) that a list of schets is made from with its condition tree
// (OperationNode), the views a schet is opened in, the kernel requests a process sends, the
// commands of a list and the state of a schet's case.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Services.Interfaces
{
    /// <summary>The client's services: whether a module is loaded (granted to the user).</summary>
    public partial class ServicesProvider
    {
        private static readonly ServicesProvider instance = new ServicesProvider();

        public static ServicesProvider GetInstance() => instance;

        public ServicesProvider Services => this;

        public bool IsServerModuleLoaded(VCLib.Client.ModuleKey key) => VCLib.Client.ModuleManager.CheckPermission(key);
    }

    public static partial class ModuleInfo
    {
        public static VCLib.Client.ModuleKey GetInstance(string system, string name) => VCLib.Client.ModuleManager.GetModuleKey(system, name);
    }
}

namespace VCLib.Client
{
    /// <summary>The key of an entity (a user, an LPU) as a filter value.</summary>
    public partial class EntityId
    {
        public object Value { get; }

        public EntityId(object value)
        {
            Value = value is EntityData entity ? entity.Key : value;
        }

        public override string ToString() => Convert.ToString(Value);
    }

    /// <summary>The request a list is made from: the entity, the condition of its rows, the context it opens in.</summary>
    public partial class ServiceRequest
    {
        public string ProcessName { get; set; }
        public string RequestEntityType { get; set; }
        public OperationNode RequestFilters { get; set; }
        public bool CopyToServer { get; set; }
        public string Context { get; set; }
    }

    public enum OperationKind
    {
        And,
        Or,
        Equal,
        Compare,
    }

    /// <summary>A node of a condition: a group (all or any of its terms) or a comparison of two operands.</summary>
    public partial class OperationNode
    {
        public OperationKind Kind { get; }
        public List<OperationNode> Terms { get; } = new List<OperationNode>();
        public object Left { get; }
        public object Right { get; }

        public OperationNode(OperationKind kind, object left = null, object right = null)
        {
            Kind = kind;
            Left = left;
            Right = right;
        }

        public void Add(OperationNode term) => Terms.Add(term);

        /// <summary>Whether the entity meets the condition (operands: column keys or values).</summary>
        public bool Test(EntityData entity)
        {
            switch (Kind)
            {
                case OperationKind.And: return Terms.TrueForAll(t => t.Test(entity));
                case OperationKind.Or: return Terms.Count == 0 || Terms.Exists(t => t.Test(entity));
                case OperationKind.Compare: return Compare(entity);
                default: return Equals(Operand(entity, Left), Operand(entity, Right));
            }
        }

        private static object Operand(EntityData entity, object operand)
        {
            object value = operand is Columns.ColumnKey key ? entity.Record.Get(key.Name) : operand;
            return VCLib.Expressions.Comparison.Plain(value is EntityId id ? id.Value : value); // a stored 4L equals the code 4
        }
    }

    public static partial class OperationOps
    {
        public static OperationNode NewRoot() => new OperationNode(OperationKind.And);

        public static OperationNode NewGroup(OperationKind kind) => new OperationNode(kind);
    }

    public static partial class PropUtils
    {
        public static OperationNode EqualsTo(object left, object right) => new OperationNode(OperationKind.Equal, left, right);

        /// <summary>The value of an enumeration attribute (the code itself).</summary>
        public static object AttributeValue(int code, string dataName, string attribute) => code;

        public static object IdValue(object id) => id;

        public static object Property(Columns.ColumnKey key) => key;
    }

    public static partial class ConstValue
    {
        public static object Of(object value) => value;
    }

    /// <summary>The current user's rights: the sign-in grants the user who started the program (an administrator, not an operator).</summary>
    public static partial class CurrentUserHelper
    {
        public static bool IsSuperUser() => ModuleManager.IsAdministrator(ModuleManager.CurrentUser);

        public static bool IsOperator() => false;

        /// <summary>The access the user has to the schet's stored procedures: the schet itself when granted, else null.</summary>
        public static object GetCheckSPAccess(EntityData schet) => IsSuperUser() ? schet : null;
    }

    /// <summary>The parts of a command process as the client reads and changes them.</summary>
    public static partial class ProcessOps
    {
        public static ServiceRequest NewProcess() => new ServiceRequest();

        public static string Action(Process process) => process.Name;

        public static object InjectedEntity(Process process) => process.Value;

        public static void SetInjectedEntity(Process process, object entity) => process.Value = entity;

        public static object GetValue(Process process, string name) => process[name];

        /// <summary>Whether the command that follows runs (false: the process ends with this one).</summary>
        public static void AppendNextCommand(Process process, bool next) => process["AppendNext"] = next;

        public static object OutputEntity(ProcessOutput output, Process process) => output?.Result;
    }

    /// <summary>A named view of an entity (the columns and filters a form opens it with).</summary>
    public partial class ReestrHandler
    {
        public string Name { get; }
        public EntityData Entity { get; set; }

        public ReestrHandler(string name)
        {
            Name = name;
        }
    }

    public static partial class IDESDataDefinition_ViewEntityViewModel
    {
        public static ReestrHandler SchetGroupView() => new ReestrHandler("SchetGroupView");
        public static ReestrHandler SchetSimpleShortView() => new ReestrHandler("SchetSimpleShortView");
        public static ReestrHandler Schet_ZapView() => new ReestrHandler("Schet_ZapView");
        public static ReestrHandler SchetSluchView() => new ReestrHandler("SchetSluchView");
        public static ReestrHandler Schet_ActView() => new ReestrHandler("Schet_ActView");
        public static ReestrHandler SchetActItemView() => new ReestrHandler("SchetActItemView");
        public static ReestrHandler ItemAcceptedByHandView() => new ReestrHandler("ItemAcceptedByHandView");
        public static ReestrHandler SchetGroupSimpleView() => new ReestrHandler("SchetGroupSimpleView");

        /// <summary>The key of the schet's header row (the schet's own key).</summary>
        public static object Schet_Info_HeaderId(object schetId) => (schetId as ObjectKey)?.Key ?? schetId;
    }

    /// <summary>The views and view settings (filters taken off, range flag) kept per entity.</summary>
    public static partial class IEntityViewStorage
    {
        private static readonly ConditionalWeakTable<EntityData, Dictionary<string, object>> settings = new ConditionalWeakTable<EntityData, Dictionary<string, object>>();

        public static Dictionary<string, object> Of(EntityData entity) => settings.GetOrCreateValue(entity);

        public static void StoreView(ReestrHandler view, EntityData entity)
        {
            view.Entity = entity;
            Of(entity)["View"] = view;
        }
    }

    public static partial class IdEntityViewOps
    {
        /// <summary>The entity seen through the view.</summary>
        public static EntityData ViewModel(ReestrHandler view) => view.Entity;
    }

    public static partial class StringExtensionMethods
    {
        public static string GetStringTemplateID(Definitions.EntityDefinition definition) => definition?.Name;

        public static void RemoveFilters(EntityData entity, object property) => IEntityViewStorage.Of(entity)["RemovedFilter:" + property] = true;
    }

    public static partial class IdEntityBase
    {
        public static void SetIsInRange(EntityData entity, bool inRange) => IEntityViewStorage.Of(entity)["IsInRange"] = inRange;
    }

    public static partial class ContextByDefaultHelper
    {
        public static Process CreateContextByDefault(string name, EntityData entity) => new Process(name, entity);
    }

    public static partial class ProcessProvider
    {
        /// <summary>Runs the process with the handler registered under its name (a server module's, in this program).</summary>
        public static ProcessOutput PushProcess(Process process) => ProcessRegistry.Run(process);
    }

    /// <summary>The rows (keys) of one entity that a kernel request names.</summary>
    public partial class RequestParameter : List<object>
    {
        public object Descriptor { get; }

        public RequestParameter(object descriptor)
        {
            Descriptor = descriptor;
        }
    }

    /// <summary>The entities (by data name) of a kernel request.</summary>
    public partial class RequestEntries : Dictionary<string, RequestParameter>
    {
    }

    /// <summary>The kernel requests (by operation, such as KERNEL_INSERT) of a process.</summary>
    public partial class RequestGroups : Dictionary<string, RequestEntries>
    {
    }

    public static partial class RequestOps
    {
        public static RequestGroups NewGroups() => new RequestGroups();

        public static RequestEntries NewEntries() => new RequestEntries();

        public static RequestParameter NewParameter(object descriptor) => new RequestParameter(descriptor);

        /// <summary>The kernel process of the requests.</summary>
        public static Process CreateProcess(RequestGroups groups) => new Process("KERNEL_PROCESS", groups);
    }

    public static partial class EntityOps
    {
        /// <summary>The definition of the entity whose key it is.</summary>
        public static object Descriptor(object key) => Definitions.EntityDefinition.Get(((ObjectKey)key).DataName);
    }

    public static partial class IDESDataDefinition
    {
        public static partial class SCHET_Attributes
        {
            /// <summary>The schet's key (its data name and key value).</summary>
            public static object id_schet(EntityData schet) => ObjectKey.FromObject(schet);
        }
    }

    public static partial class OperatorHelper
    {
        /// <summary>Hands the item to the operator: its form opens.</summary>
        public static void SendInjectContextMenu(EntityData item, bool modal, string role, object menu) => ClientApplication.OpenForm(item);
    }

    public enum ActionsSet
    {
        COMMAND_SET_NONE,
        COMMAND_SET_REQUIRE_ENTITY_SELECTION,
    }

    public static partial class CommandNode
    {
        public static CommandItems.CommandItem NewNodeCommand(string label, string name) => new CommandItems.CommandItem(label, name);

        public static CommandItems.CommandItem NewFileNodeCommand(string label, string name) => new CommandItems.CommandItem(label, name);
    }

    public static partial class CommandOperations
    {
        public static CommandItems.CommandItem CreateCommand(object template, string name, ActionsSet actions) => new CommandItems.CommandItem(Convert.ToString(template), name);

        public static CommandItems.CommandItem CreateActionCommand(string label, string name, ActionsSet actions) => new CommandItems.CommandItem(label, name);

        public static void AddCommand(ItemGroup bar, CommandItems.CommandItem command, string iconAssembly, string iconResource) => bar.AddItem(command, iconAssembly, iconResource);

        public static void AddCommand(ItemGroup bar, CommandItems.CommandItem command, string iconAssembly, string iconResource, bool separated) => bar.AddItem(command, iconAssembly, iconResource);
    }

    /// <summary>The state of a schet's case.</summary>
    public partial class SchetSluchState
    {
        public enum SchetSluchStatus
        {
            New = 0,
            Zavershen_karta = 1,
            Korrectsluchay = 2,
        }
    }

    public static partial class SluchHelper
    {
        /// <summary>The case's state (its Status value).</summary>
        public static object GetState(EntityData sluch) => sluch?.Record.Get("Status");

        public static SchetSluchState.SchetSluchStatus GetStateKind(object state) => (SchetSluchState.SchetSluchStatus)Convert.ToInt32(state ?? 0);
    }

    public static partial class IDESDataDefinition_ServerProcessExtensions
    {
        /// <summary>The case as the server filled it.</summary>
        public static EntityData IsPrefilled(EntityData sluch) => sluch;
    }
}

namespace VCLib.Common
{
    public static partial class PredefinedCommands
    {
        public static void AddCommand(VCLib.Client.ItemGroup bar, CommandItems.CommandItem command) => bar.AddItem(command, null, null);

        /// <summary>The cancel command of the template.</summary>
        public static void AddCancel(VCLib.Client.ItemGroup bar, object template) => bar.AddItem(new CommandItems.CommandItem("Отменить", "COMMAND_CANCEL"), null, null);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The entity's definition as its type.</summary>
        public Definitions.EntityDefinition EntityType => Definition;

        /// <summary>The template of the loaded register's commands.</summary>
        public static readonly string LoadedReestrType = "IDES.SCHET";
    }
}

namespace Definitions
{
    public partial class EntityDefinition
    {
        public string GetStringTemplateID() => Name;
    }
}
