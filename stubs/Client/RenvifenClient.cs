// Stand-in for the vendor's client helpers as the warranty module calls them (VCLib.Client, RENVIFEN
// client side): the signed-in worker's module rights and insurer branch, the menu links of an entity's
// list (and the lists a user finds or chooses rows in), the sub-query an entity's rows are chosen by,
// command links, the save and form processes a command queues, an entity read again from the store,
// the process's source, command and chosen rows, the query of one attribute's values, and the
// deployment flags (appSettings) that add the insurer's lists to the menu.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Runtime.CompilerServices;
using VCLib.Common;
using VCLib.Entities;

namespace VCLib.Client
{
    public static partial class RENVIFENClient
    {
        /// <summary>The schema under which this client names the entities (RENVIFEN.X is the entity IDES.X).</summary>
        public const string Schema = "RENVIFEN";

        public static readonly RENVIFENClientInformation Information = new RENVIFENClientInformation();

        public static readonly RENVIFENClientLinks Get = new RENVIFENClientLinks();

        /// <summary>A new menu link of an entity's list.</summary>
        public static DictionaryItem CreateMenuListLink() => new DictionaryItem();

        /// <summary>The menu entry that opens the link's list.</summary>
        public static ItemEntry CreateInterfaceLink(ClientObjectType type, DictionaryItem link) => ItemEntry.FromProcess(CommandClientModule.CreateShowGridFormProcess(link));

        /// <summary>The condition that a row of the entity meets the filter.</summary>
        public static ClientObject CreateClientObject(string entityName, GEst.Expression.DataSession filter) => new ClientObject { EntityName = entityName, Filter = filter };

        /// <summary>The row the user found in the link's list, or null.</summary>
        public static object ShowFindForm(DictionaryItem link) => ClientApplication.SelectObjects(link, true)?.FirstOrDefault();

        /// <summary>The rows the user chose in the link's list (none when cancelled).</summary>
        public static SelectedGroup ShowSelectForm(DictionaryItem link) => ClientApplication.SelectObjects(link, true) ?? new SelectedGroup();

        public static void AddCommandLink(ItemGroup group, CommandItems.CommandItem command) => group.AddItem(command, null, null);

        public static void AddCommandLink(ItemGroup group, CommandItems.CommandItem command, string iconAssembly, string iconResource, bool separated) => group.AddItem(command, iconAssembly, iconResource);
    }

    public partial class RENVIFENClientInformation
    {
        /// <summary>Whether the signed-in worker may use the module: the sign-in grants it the user who started the program.</summary>
        public bool CurrentWorkerCanUseModule(string system, string name) => ModuleManager.CheckPermission(ModuleManager.GetModuleKey(system, name));

        /// <summary>The insurer's branch the signed-in worker works in (none where the sign-in holds none).</summary>
        public EntityData GetWorkerSpecialization() => VCLib.SDProcessing.ProcessFactory.CurrentInsurance;
    }

    public partial class RENVIFENClientLinks
    {
        /// <summary>The menu group of the name under the root (the root itself for none).</summary>
        public ItemGroup CreateAndGetLinkList(ItemGroup root, string name) => root.GetGroup(name);
    }

    public enum ClientObjectType
    {
        MenuListItem,
    }

    /// <summary>The condition that some row of an entity meets a filter (Negate: that none does).</summary>
    [Serializable]
    public partial class ClientObject : GEst.Expression.SubQuery
    {
        public bool Negate { get; set; }

        public override object Evaluate(object target) => Negate ? !(bool)base.Evaluate(target) : base.Evaluate(target);
    }

    /// <summary>The deployment's flags (appSettings): the insurer's own lists in the menu.</summary>
    public static partial class SystemParameters
    {
        public static bool NeurastheniaClinic => Flag("NeurastheniaClinic");

        public static bool NeurastheniaClinicNN => Flag("NeurastheniaClinicNN");

        private static bool Flag(string name) => bool.TryParse(ConfigurationManager.AppSettings[name], out bool value) && value;
    }

    public static partial class EventUtils
    {
        /// <summary>The process that saves the entity (the client runs it after the command).</summary>
        public static Process CreateSaveProcess(EntityData entity) => new Process(SaveProcessName, entity);

        public static Process CreateProcess(string name, object argument) => new Process(name, argument);

        public const string SaveProcessName = "SaveEntity";
    }

    public static partial class EntityCache
    {
        /// <summary>The entity as the store keeps it (itself while it is new).</summary>
        public static T Get<T>(T entity, object session) where T : EntityData
        {
            if (entity == null || entity.Key == null)
                return entity;
            return DataStore.Current.Find(entity.Definition, entity.Key) as T ?? entity;
        }
    }

    public static partial class CommonTasks
    {
        /// <summary>The entity's data name under this client's schema (RENVIFEN.X).</summary>
        public static string GetEntityNameWithSchema(object entity)
        {
            string name = (entity as EntityData)?.DataName;
            return name == null ? null : RENVIFENClient.Schema + name.Substring(name.IndexOf('.'));
        }
    }

    public enum CommandPlacement
    {
        Menu,
        ContextMenu,
    }

    public static partial class CommandUtils
    {
        public static CommandItems.CommandItem CreateCommandLink(string label, string command) => new CommandItems.CommandItem(label, command);

        public static CommandItems.CommandItem CreateCommandLink(string label, string command, CommandPlacement placement) => new CommandItems.CommandItem(label, command);
    }

    public partial class DictionaryItem
    {
        public string PromptName { get => DisplayName; set => DisplayName = value; }

        public string ParameterName { get => ListName; set => ListName = value; }

        /// <summary>Whether the link opens the entity's list form (else the list of the menu's page).</summary>
        public bool IsListFormMenuLink { get; set; }

        /// <summary>The values the list's rows are filtered by: the row (or its key) whose children it shows, its Parent (of an LPU's list, the LPU's actual price).</summary>
        public object FilterValues { get => Parent is PriceImport.LpuModel lpu ? ((ReferenceValue)((EntityData)lpu).Record.GetValue("ActualLpuPrice")).Entity : Parent; set => Parent = value; }
    }

    public partial class SelectedGroup
    {
        public int GetRecordsCount() => Count;
    }

    public partial class VCLibDataForm
    {
        /// <summary>Takes the entity as the form's own.</summary>
        public void SetSource(EntityData entity) => Entity = entity;
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The entity the command runs for (its argument).</summary>
        public EntityData GetSourceObject() => Value as EntityData;

        public string GetCommand() => Name;

        /// <summary>Marks the process complete (cancelled or not).</summary>
        public void SetProcessFinished(bool cancel)
        {
            IsComplete = true;
            Cancel = cancel;
        }

        /// <summary>The parameter of the name, else the one of the process it runs under (a list's command: the list's parameters).</summary>
        public object Get(string name) => this[name] ?? Previous?.Get(name);

        /// <summary>The chosen rows the command runs for (its argument: the rows, or the one row).</summary>
        public IEnumerable<T> GetSelectedObjects<T>(object session) where T : EntityData
        {
            if (Value is IEnumerable<EntityData> rows)
                return rows.OfType<T>().ToList();
            return Value is T row ? new List<T> { row } : new List<T>();
        }
    }

    /// <summary>Named values kept with a process's data (its argument) while the client runs it.</summary>
    public static partial class ProcessDataValues
    {
        private static readonly ConditionalWeakTable<object, Dictionary<string, object>> values = new ConditionalWeakTable<object, Dictionary<string, object>>();

        public static object Get(this object data, string name) => data != null && values.TryGetValue(data, out var named) && named.TryGetValue(name, out object value) ? value : null;

        public static void Set(this object data, string name, object value)
        {
            if (data != null)
                values.GetOrCreateValue(data)[name] = value;
        }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        public static readonly string DeleteCommand = Collections2.QueryResult.DeleteCommand;

        /// <summary>The entity itself (the object the form or command holds).</summary>
        public EntityData Get() => this;

        /// <summary>Whether no stored row stands behind the entity (a new one).</summary>
        public bool IsNull() => Key == null;

        /// <summary>The attributes to read of the entity: the stand-in reads whole rows.</summary>
        public void SetAttributes(Attributes.AttributeSet attributes)
        {
        }

        /// <summary>Whether the entity may be changed (the forms that show it read it).</summary>
        public void SetReadOnly(bool readOnly) => ReadOnlyEntity = readOnly;

        public bool ReadOnlyEntity { get; private set; }

        /// <summary>Copies the attributes (those both entities have) to the other entity.</summary>
        public void CopyValues(EntityData target, Attributes.AttributeSet attributes, object parameters)
        {
            foreach (string name in attributes)
                if (Definition.GetAttribute(name) != null && target.Definition.GetAttribute(name) != null)
                    target.Record.Set(name, Record.Get(name));
        }
    }
}

namespace GEst.Expression
{
    /// <summary>An entity given as the value of a condition: it compares as its key.</summary>
    [Serializable]
    public partial class EntityValue : VCLib.Expressions.ConstantExpression
    {
        public EntityValue(EntityData entity, object partition) : base(entity)
        {
        }
    }

    /// <summary>The operators of a condition under their short names.</summary>
    public static partial class Operator
    {
        public static readonly VCLib.Expressions.CompareKind LE = VCLib.Expressions.CompareKind.LessOrEqual;
        public static readonly VCLib.Expressions.CompareKind GE = VCLib.Expressions.CompareKind.GreaterOrEqual;
        public static readonly VCLib.Expressions.CompareKind IN = VCLib.Expressions.CompareKind.In;
    }

    /// <summary>The values of one attribute (ValueField) of the rows of an entity that meet the filter; keys as Guids.</summary>
    public partial class ValueQuery
    {
        public string EntityName { get; }
        public Lexem Filter { get; }
        public object ValueField { get; set; }

        public ValueQuery(string entityName, Lexem filter)
        {
            EntityName = entityName;
            Filter = filter;
        }

        public IEnumerable<object[]> GetRows()
        {
            __n311cf7ddb24ca552cab15fc6.AttributeKey field = ValueField as __n311cf7ddb24ca552cab15fc6.AttributeKey ?? (ValueField is Columns.ColumnKey column ? new __n311cf7ddb24ca552cab15fc6.AttributeKey(column.Name) : null);
            foreach (EntityData row in new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Filter).Execute())
            {
                object value = field?.Evaluate(row);
                yield return new object[] { value is EntityData entity ? Identifiers.IdValue.ToGuid(entity.Key) : value };
            }
        }
    }
}

namespace QueryModel
{
    public partial class EntityQuery
    {
        public EntityQuery(string entityName, GEst.Expression.Lexem condition) : this(entityName)
        {
            Condition = condition;
        }

        /// <summary>The attributes to read of the rows: the stand-in reads whole rows.</summary>
        public void SetAttributes(Attributes.AttributeSet attributes)
        {
        }

        public IEnumerable<EntityData> GetObjects() => Execute();
    }
}
