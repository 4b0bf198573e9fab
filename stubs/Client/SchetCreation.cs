// Stand-in for the vendor's client library as the LPU's schet creation module calls it (VCLib.SDProcessing):
// the client's process factory (the sign-in context: current LPU and insurer; the command routes a module
// consumes), the selection trees of a list or query (SD, Expression*), the list requests of the menu, the
// entity cards that a COMMAND_OPEN_FORM with a context opens, and the settings of the module.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.SDProcessing
{
    /// <summary>The sign-in context of the client: the user's LPU (none: the user picks one) and whether it is the central office.</summary>
    public partial class ClientSignInContext
    {
        private App.Lpus.Lpu2 lpu;

        /// <summary>The LPU the user works for (the sign-in's; set when the user is bound to one).</summary>
        public App.Lpus.Lpu2 LPU
        {
            get => lpu ?? ClientContext.GetLpu(ClientContext.GetCurrentUser()) as App.Lpus.Lpu2;
            set => lpu = value;
        }

        /// <summary>The central office works over all LPUs: the user of the program with no LPU of their own.</summary>
        public bool IsCentralArm => LPU == null;
    }

    /// <summary>The client's process factory: the sign-in context and the command routes that modules consume.</summary>
    public partial class ProcessFactory
    {
        private static Insurance6.InsuranceCompany currentInsurance;

        public static readonly ProcessFactory Instance = new ProcessFactory();

        public static ClientSignInContext Context { get; } = new ClientSignInContext();

        /// <summary>The insurer the user works with (the sign-in's, or the one set).</summary>
        public static Insurance6.InsuranceCompany CurrentInsurance
        {
            get => currentInsurance ?? ClientContext.GetCurrentInsuranceCompany() as Insurance6.InsuranceCompany;
            set => currentInsurance = value;
        }

        /// <summary>The module runs the command (for the entity's data name; null: any).</summary>
        public void AddConsumer(ClientModule module, string command, string dataName) => ClientApplication.RegisterRoute(command, dataName, module);

        /// <summary>The module answers the command (its step handler opens the card).</summary>
        public void AddResponse(ClientModule module, string command, string dataName) => ClientApplication.RegisterRoute(command, dataName, module);
    }

    /// <summary>The selections (condition trees) of lists and queries.</summary>
    public static partial class SD
    {
        public static OperationNode GetNewQueryDataSelection() => new OperationNode(OperationKind.And);

        public static object CreateOperation(ExpressionAnd operation) => new OperationNode(OperationKind.And);

        public static void AddCondition(OperationNode selection, OperationNode condition) => selection.Add(condition);

        /// <summary>The rows of the query's entity that meet its condition, at most MaxCount of them.</summary>
        public static EntityCollection ExecuteQuery(QueryModel.QueryBase query)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(query.EntityName);
            OperationNode condition = query.Condition as OperationNode;
            IEnumerable<EntityData> rows = DataStore.Current.Select(definition, r => true).Where(e => condition == null || Matches(condition, e));
            EntityCollection result = new EntityCollection();
            result.AddRange(query.MaxCount > 0 ? rows.Take(query.MaxCount) : rows);
            return result;
        }

        /// <summary>Whether the entity meets the condition (values compared as the database does: keys of entities, numbers by value).</summary>
        public static bool Matches(OperationNode node, EntityData entity)
        {
            if (node is ExpressionInCondition inCondition)
                return inCondition.Contains(entity);
            switch (node.Kind)
            {
                case OperationKind.And: return node.Terms.TrueForAll(t => Matches(t, entity));
                case OperationKind.Or: return node.Terms.Exists(t => Matches(t, entity));
                default: return string.Equals(Operand(entity, node.Left), Operand(entity, node.Right));
            }
        }

        internal static string Operand(EntityData entity, object operand)
        {
            object value = operand is Columns.ColumnKey key ? entity.Record.Get(key.Name) : operand;
            if (value is EntityData other)
                value = other.Key;
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public partial class ExpressionAnd
    {
    }

    /// <summary>An attribute of the rows as an operand.</summary>
    public partial class ExpressionAttribute
    {
        public Columns.ColumnKey Attribute { get; }

        public ExpressionAttribute(Columns.ColumnKey attribute)
        {
            Attribute = attribute;
        }
    }

    /// <summary>A value as an operand.</summary>
    public partial class ExpressionExpression
    {
        public object Value { get; }

        public ExpressionExpression(object value)
        {
            Value = value;
        }
    }

    public partial class ExpressionConstant : ExpressionExpression
    {
        public ExpressionConstant(object value) : base(value)
        {
        }
    }

    /// <summary>An entity as an operand (its key).</summary>
    public partial class ExpressionEntity : ExpressionExpression
    {
        public ExpressionEntity(EntityData entity, object path) : base(entity)
        {
        }
    }

    /// <summary>A value of an enumeration attribute (its code).</summary>
    public partial class ExpressionEnumValue : ExpressionExpression
    {
        public ExpressionEnumValue(int code, string dataName, string attribute) : base(code)
        {
        }
    }

    /// <summary>The keys of an entity's rows.</summary>
    public partial class ExpressionSubquery
    {
        public string DataName { get; }

        public ExpressionSubquery(string dataName, object condition, object attribute)
        {
            DataName = dataName;
        }
    }

    /// <summary>The comparison of an attribute with a value.</summary>
    public partial class ExpressionComparison : OperationNode
    {
        public ExpressionComparison(object left, object right) : base(OperationKind.Equal, Unwrap(left), Unwrap(right))
        {
        }

        internal static object Unwrap(object operand) => operand is ExpressionAttribute a ? a.Attribute : operand is ExpressionExpression e ? e.Value : operand;
    }

    /// <summary>Whether the attribute's value is (or, not in, isn't) a key of the subquery's rows.</summary>
    public partial class ExpressionInCondition : OperationNode
    {
        public ExpressionSubquery Subquery { get; }
        public bool In { get; }

        public ExpressionInCondition(ExpressionAttribute attribute, ExpressionSubquery subquery, bool isIn) : base(OperationKind.Equal, attribute.Attribute, null)
        {
            Subquery = subquery;
            In = isIn;
        }

        public bool Contains(EntityData entity)
        {
            string value = SD.Operand(entity, Left);
            bool found = !string.IsNullOrEmpty(value) && DataStore.Current.Select(Definitions.EntityDefinition.Get(Subquery.DataName), r => true).Any(e => SD.Operand(e, e.Key) == value);
            return found == In;
        }
    }

    /// <summary>The attributes a list shows or an entity loads with it.</summary>
    public partial class AttributeList : List<object>
    {
    }

    /// <summary>The header of a list request: its entity and the context its rows open in.</summary>
    public partial class RequestHeader
    {
        private readonly ServiceRequest request;

        private RequestHeader(ServiceRequest request)
        {
            this.request = request;
        }

        public static explicit operator RequestHeader(ServiceRequest request) => new RequestHeader(request);

        public string FilterContext { get => request.Context; set => request.Context = value; }

        public string ClassName { get => request.RequestEntityType; set => request.RequestEntityType = value; }
    }

    /// <summary>The menu's commands and list entries.</summary>
    public static partial class UserInterfaceGroup
    {
        public static CommandItems.CommandItem CreateCommand(string label, string name) => new CommandItems.CommandItem(label, name);

        /// <summary>The menu entry that opens the request's list (COMMAND_OPEN_LIST of its entity).</summary>
        public static ItemEntry CreateCommandControl(ServiceRequest request)
        {
            DictionaryItem item = new DictionaryItem { ListName = request.RequestEntityType, Caption = request.Caption, FilterExpression = request.Selection, TypeFilter = request.Context };
            ToolStripMenuItem menu = item.CreateMenuItem();
            menu.Tag = request;
            return new ItemEntry(menu);
        }
    }

    /// <summary>The choice of a row of a request's list.</summary>
    public static partial class SDViewer
    {
        public static EntityData Select(ServiceRequest request, bool modal) => FormManager.SelectRecord(new DictionaryItem { ListName = request.RequestEntityType, Caption = request.Caption });
    }

    /// <summary>Opens an entity's card in a context: COMMAND_OPEN_FORM with the context; the modules' step handlers, which serve their contexts, are asked until one gives the card, else the module that the command is routed to gives it.</summary>
    public static partial class CustomFormAdministrator
    {
        /// <summary>The entity when its card was saved (OK), else null.</summary>
        public static object ShowForm(EntityData entity, bool modal, string context, object owner)
        {
            Process process = new Process(CommandRoutes.OpenForm, entity);
            process["Context"] = context;
            process["ForceModal"] = modal;
            process["Owner"] = owner;
            ProcessOutput output = new ProcessOutput();
            int count = ClientApplication.OpenedForms.Count;
            foreach (ClientModule module in ClientApplication.Modules.ToList())
                if (!process.SubProcesses.Any(p => p.Value is Form))
                    module.HandleStepResult(CommandStage.Completed, process, output);
            // A step handler that serves the context gives its card (or opens another one); else the route's module gives its card.
            if (!process.SubProcesses.Any(p => p.Value is Form) && ClientApplication.OpenedForms.Count == count)
                ClientApplication.FindRoute(CommandRoutes.OpenForm, entity.DataName)?.ExecuteProcess(process, output);
            if (!process.SubProcesses.Any(p => p.Value is Form) && ClientApplication.OpenedForms.Count == count)
                ClientManager.Present(process); // no module gave a card: the form registered for the entity, as for any COMMAND_OPEN_FORM
            object result = null;
            foreach (Process next in process.SubProcesses.ToArray())
            {
                if (!(next.Value is Form form))
                {
                    ClientApplication.RunProcess(next);
                    continue;
                }
                ClientApplication.OpenedForms.Add(form);
                if (form is VCLibDataForm opened && opened.ContextName == null)
                    opened.ContextName = context;
                if (!ClientApplication.ShowForms)
                    continue;
                if (!modal)
                    form.Show();
                else if (form.ShowDialog(ClientApplication.MainWindow) == DialogResult.OK)
                    result = entity;
            }
            return result;
        }
    }

    /// <summary>The end of a command process that the module served itself.</summary>
    public static partial class EntityInterface
    {
        public static void ClearProcessOutput(Process process, bool cancel)
        {
            process.IsComplete = true;
            process.Cancel = cancel;
        }
    }

    /// <summary>The program's settings (appSettings "Section.Key").</summary>
    public static partial class IdesSettingsProvider
    {
        public static string Read(string section, string key) => ConfigurationManager.AppSettings[section + "." + key];

        public static bool ParseBool(string value) => value != null && (value == "1" || string.Equals(value.Trim(), "true", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>The module's settings (its custom parameters).</summary>
    public static partial class SettingsHelper
    {
        public static bool ReadBool(Hashtable settings, string key) => settings != null && IdesSettingsProvider.ParseBool(Convert.ToString(settings[key]));

        public static bool ReadFlag(Hashtable settings, string key) => ReadBool(settings, key);
    }

    /// <summary>Codes as the registers keep them (no surrounding spaces).</summary>
    public static partial class CodeHelper
    {
        public static string Normalize(string code) => code?.Trim();
    }

    /// <summary>A list of entities (in it the list commands show).</summary>
    public partial interface EntityListContext
    {
    }

    /// <summary>A card shown modal or not.</summary>
    public partial interface IModalCard
    {
        bool IsModal { get; set; }
    }

    public enum CommandConfirmation
    {
        None,
        Ask,
    }

    /// <summary>A standard command of an entity (create, delete) under its id.</summary>
    public partial class EntityCommand : CommandItems.CommandItem
    {
        public string Id { get; }
        public CommandConfirmation Confirmation { get; }

        public EntityCommand(string id, string name, CommandConfirmation confirmation) : base(id, name)
        {
            Id = id;
            Confirmation = confirmation;
        }
    }
}

namespace QueryModel
{
    public partial class QueryBase
    {
        /// <summary>The most rows the query gives (0: all), under the name the schet module sets.</summary>
        public int MaxCount { get => MaxRows; set => MaxRows = value; }
    }
}

namespace VCLib.Client
{
    public partial class ServiceRequest
    {
        public string Caption { get; set; }
        public bool CanSearch { get; set; }
        public OperationNode Selection { get; set; }
        public VCLib.SDProcessing.AttributeList Attributes { get; set; }
    }

    public partial class ItemGroup
    {
        /// <summary>Takes the command (a standard command's id or a command's name) off the group.</summary>
        public void Remove(string id)
        {
            foreach (ItemEntry entry in this.Where(e => (e.Item as ToolStripItem)?.Name == id).ToList())
                Remove(entry);
        }

        public void AddButton(CommandItems.CommandItem command, string iconAssembly, string iconResource) => AddItem(command, iconAssembly, iconResource);

        public void AddButton(CommandItems.CommandItem command, string iconAssembly, string iconResource, bool separated) => AddItem(command, iconAssembly, iconResource);

        public void AddMenuItem(CommandItems.CommandItem command, string iconAssembly, string iconResource) => AddItem(command, iconAssembly, iconResource);
    }

    public partial class VCLibDataForm
    {
        /// <summary>The card's control (the form itself).</summary>
        public Control Control => this;
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The entity the command runs for.</summary>
        public EntityData Owner => this["Argument"] as EntityData;

        public object GetParameterValue(string name) => this[name];

        public object FindParameter(string name) => this[name];

        /// <summary>Queues the output (a card) to be shown: a COMMAND_OPEN_FORM of it.</summary>
        public void AddOutputObject(object output) => AddSubprocess(new Process(VCLib.Client.CommandRoutes.OpenForm, output));
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        public const string CreateCommandId = "COMMAND_CREATE";
        public const string DeleteCommandId = "COMMAND_DELETE";

        /// <summary>The entity's definition (its name).</summary>
        public Definitions.EntityDefinition Descriptor => Definition;

        /// <summary>Whether the entity is only chosen, not stored yet (a new one).</summary>
        public bool IsSelected() => IsNew();

        /// <summary>The attributes that are loaded with the entity.</summary>
        public VCLib.SDProcessing.AttributeList PreloadAttributes { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>The entity's key (its id).</summary>
        public object GetUIDValue() => Key;
    }

    public partial class EntitySessionScope
    {
        public Sessions.Partition Partition { get; }

        public EntitySessionScope(Sessions.Partition partition)
        {
            Partition = partition;
        }

        public EntityData CreateEntity(string dataName, bool initialize)
        {
            EntityData entity = EntityData.Create(dataName, initialize);
            entity.Partition = Partition ?? entity.Partition;
            return entity;
        }
    }

    public static partial class EntityFactory
    {
        public static EntityData CreateEntity(string dataName, bool initialize) => EntityData.Create(dataName, initialize);
    }
}

namespace Dates
{
    public partial class DateValue
    {
        public int Year => Value.Year;

        public int Month => Value.Month;
    }
}

namespace ActCatalog
{
    public partial class CodeValue
    {
        /// <summary>The code as a number.</summary>
        public int Code { get => System.Convert.ToInt32(Value ?? 0); set => Value = value; }
    }
}
