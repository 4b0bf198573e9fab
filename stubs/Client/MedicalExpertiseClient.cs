// Stand-in for the vendor's client pieces (namespace Domain, VCLib.Client, VCLib.Common) as the medical
// expertise module (IdesClient.MedicalExpertiseModule) uses them: attribute paths and their values,
// the folder list of an entity, the client's command registry, the stored menu items, the tags of a
// running process, the session that runs a process, and the print of a record's report.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace Domain
{
    /// <summary>An attribute of an entity (its model name), as a path of one step.</summary>
    [Serializable]
    public partial class FieldRef : AttributeKey
    {
        public FieldRef(string name) : base(name)
        {
        }
    }

    /// <summary>A path of attributes read one after the other through the references.</summary>
    [Serializable]
    public partial class FieldPath : AttributeKey
    {
        public FieldPath(params FieldRef[] path) : base(path)
        {
        }
    }

    /// <summary>A record (an entity, or the row of a folder) as the constant of a condition.</summary>
    [Serializable]
    public partial class RecordValue : VCLib.Expressions.ConstantExpression
    {
        public RecordValue(object record, object type) : base(record is ExpertiseFolder folder ? folder.Entity : record)
        {
        }
    }

    /// <summary>The condition that selects folders by the attribute that holds their type.</summary>
    public partial class ObjectSelectCondition
    {
        public AttributeKey Attribute { get; }

        public ObjectSelectCondition(AttributeKey attribute)
        {
            Attribute = attribute;
        }
    }

    /// <summary>The attribute of a folder entity that holds the folder's type.</summary>
    public static partial class FolderTypes
    {
        public static readonly FieldRef FolderTypeVar = new FieldRef("FolderType");
    }

    /// <summary>The folders of an entity: its rows, in the order of their keys.</summary>
    public partial class Folders
    {
        public string DataName { get; }

        public bool IsDefault { get; set; }

        public ObjectSelectCondition FolderType { get; set; }

        public Folders(string dataName)
        {
            DataName = dataName;
        }

        /// <summary>The folder rows (those of the folder type when the entity has that attribute).</summary>
        public IEnumerable Select()
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(DataName);
            string typeAttribute = FolderType?.Attribute?.Name;
            return DataStore.Current.Select(definition, r => true)
                .Where(e => typeAttribute == null || definition.GetAttribute(typeAttribute) == null || !e.Record.GetValue(typeAttribute).IsNull)
                .OrderBy(e => Convert.ToString(e.Key), StringComparer.Ordinal)
                .Select(e => new ExpertiseFolder(e))
                .ToList();
        }
    }

    /// <summary>The value of an attribute of an entity (null when the entity's model has no such attribute).</summary>
    public partial class FieldValue
    {
        private readonly EntityData entity;
        private readonly string name;

        public FieldValue(EntityData entity, string name)
        {
            this.entity = entity;
            this.name = name;
        }

        private DataValue Cell => entity.Definition.GetAttribute(name) == null ? null : entity.Record.GetValue(name);

        public object Value => Cell is ReferenceValue reference ? reference.Entity : Cell?.Value;

        public bool IsNull() => Value == null;

        public bool AsBool() => Value != null && Convert.ToBoolean(Value);

        public int AsInt() => Value == null ? 0 : Convert.ToInt32(Value);

        public void SetValue(object value)
        {
            DataValue cell = Cell ?? throw new InvalidOperationException(entity.DataName + " has no attribute " + name);
            cell.Value = value;
        }

        public override string ToString() => Convert.ToString(Value) ?? "";
    }

    /// <summary>The values of the attributes as the module reads them.</summary>
    public static partial class FieldValues
    {
        public static bool AsBool(this DataValue value) => value != null && !value.IsNull && Convert.ToBoolean(value.Value);

        public static int AsInt(this DataValue value) => value == null || value.IsNull ? 0 : Convert.ToInt32(value.Value);
    }

    /// <summary>Menu items as the client stores them: a dictionary item becomes its menu entry.</summary>
    public static partial class ClientStorage
    {
        public static object Encode(VCLib.Client.DictionaryItem item) => item.CreateMenuItem();

        public static object Decode(object stored) => new VCLib.Client.ItemEntry(stored);
    }

    /// <summary>The scope a command is registered in.</summary>
    public enum CommandScope
    {
        Client,
        Server,
    }

    /// <summary>The client's command registry: the module that runs a command for an entity.</summary>
    public static partial class CommandRegistry
    {
        public static void Register(CommandScope scope, string command, string dataName, VCLib.Client.ClientModule module) => VCLib.Client.ClientApplication.RegisterRoute(command, dataName, module);

        /// <summary>Registers the module as the one that picks the form of the command for the entity.</summary>
        public static void RegisterResolver(CommandScope scope, string command, string dataName, VCLib.Client.ClientModule module) => VCLib.Client.ClientApplication.RegisterRoute(command, dataName, module);
    }

    /// <summary>The modules of the program and whether the signed-in user may use them.</summary>
    public static partial class ModuleRegistry
    {
        public static VCLib.Client.ModuleKey Find(string system, string name) => VCLib.Client.ModuleManager.GetModuleKey(system, name);

        public static bool IsEnabled(VCLib.Client.ModuleKey key) => VCLib.Client.ModuleManager.CheckPermission(key);
    }

    /// <summary>How a command's form is opened.</summary>
    public enum OpenFormMode
    {
        Default,
    }

    /// <summary>A command that opens the form of the row, with a context tag (the command's name).</summary>
    public partial class OpenFormItem : CommandItems.CommandItem
    {
        public OpenFormMode Mode { get; }

        public OpenFormItem(string label, string context, OpenFormMode mode) : base(label, context)
        {
            Mode = mode;
        }
    }

    /// <summary>The kinds of the condition groups.</summary>
    public static partial class ConditionGroupType
    {
        public const Filters.GroupOperator And = Filters.GroupOperator.And;
        public const Filters.GroupOperator Or = Filters.GroupOperator.Or;
    }

    /// <summary>Dialogs of the client area.</summary>
    public static partial class ClientArea
    {
        public static FolderBrowserDialog SelectDirectoryEx() => new FolderBrowserDialog();

        public static string GetDirectory(FolderBrowserDialog dialog) => dialog.SelectedPath;
    }

    /// <summary>The client's message box.</summary>
    public static partial class MessageWindow
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
    }

    /// <summary>The processes that save a record: the client runs them by saving the record.</summary>
    public static partial class RecordProcesses
    {
        public const string SaveCommand = "SaveEntity";

        private static readonly RecordSaver saver = new RecordSaver();

        public static VCLib.Common.Process Save(EntityData record)
        {
            VCLib.Client.ClientApplication.RegisterRoute(SaveCommand, null, saver);
            return new VCLib.Common.Process(SaveCommand, record);
        }

        private sealed class RecordSaver : VCLib.Client.ClientModule
        {
            public override void ExecuteProcess(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
            {
                (process.Value as EntityData)?.Save();
                process.IsComplete = true;
            }
        }
    }

    /// <summary>The process that opens a record's form with a context tag.</summary>
    public partial class EditRecordProcess : VCLib.Common.Process
    {
        public EditRecordProcess(EntityData record, bool modal, string context) : base(VCLib.Client.CommandRoutes.OpenForm, record)
        {
            this["Context"] = context;
            this["Modal"] = modal;
        }
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        public string GetProcessID() => Name;

        public object GetInputObject() => Value;

        /// <summary>Whether the client goes on with its own handling of the command (false: the module did it).</summary>
        public void SetContinue(bool value) => IsComplete = !value;

        public void AddSubProcess(Process process) => AddSubprocess(process);

        /// <summary>The process's own tags (its parameters).</summary>
        public Process ProcessInfo => this;
    }
}

namespace VCLib.Client
{
    public partial class ItemGroup
    {
        public ItemGroup AddGroup(string displayName) => CreateMenuItem(displayName);

        public void AddCommand(CommandItems.CommandItem command, string iconAssembly, string iconResource) => AddCommand(command, iconAssembly, iconResource, ItemDisplayStyle.ImageAndText);

        /// <summary>Adds a command that runs on each selected row.</summary>
        public void AddGroupCommand(CommandItems.CommandItem command, string iconAssembly, string iconResource) => AddCommand(command, iconAssembly, iconResource, ItemDisplayStyle.ImageAndText);
    }

    public partial class DictionaryItem
    {
        public string Entity { get => ListName; set => ListName = value; }

        /// <summary>The tag of the list, given as "Context" to the forms opened from it.</summary>
        public string TypeFilter { get; set; }

        /// <summary>The values a new row of the list gets.</summary>
        public object Defaults { get; set; }

        public string ColorType { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        public bool IsReestrFolder { get; set; }
    }

    /// <summary>The signed-in user of the client.</summary>
    public partial class ClientUser
    {
        public string Name { get; }

        public ClientUser(string name)
        {
            Name = name;
        }

        /// <summary>The user's record (IDES.USERS) as the sign-in gave it, or null.</summary>
        public object GetRecord() => Processing.ProcessHandlerBase.CurrentUser;
    }

    public static partial class ClientApplication
    {
        public static ClientUser CurrentUser => ModuleManager.CurrentUser == null ? null : new ClientUser(ModuleManager.CurrentUser);

        /// <summary>The organization (user record) that new records are owned by.</summary>
        public static object CurrentOrganization => Processing.ProcessHandlerBase.CurrentUser;

        /// <summary>A tag of the process (a parameter), or null.</summary>
        public static object XmlTag(VCLib.Common.Process process, string name) => process[name];

        public static void SetXmlTag(VCLib.Common.Process process, string name, object value) => process[name] = value;

        /// <summary>The session that runs the process (its registered handler, in this program).</summary>
        public static ClientSession GetSession(VCLib.Common.Process process) => new ClientSession();

        /// <summary>The data name of the record, or null.</summary>
        public static string GetSystemNameOfRecord(object record) => (record as EntityData)?.DataName;

        public static void SetCurrentRecord(VCLibDataForm form, EntityData record) => form.Context = record;

        /// <summary>Prints the report of the template for the record (or each record of an array): the document stored on it.</summary>
        public static void PrintFormOfRecord(object records, string template, bool showMessage, bool packToZip, object parameters)
        {
            foreach (object record in records as object[] ?? new[] { records })
                foreach (VCLib.Common.Collections.ReportResult report in VCLib.Common.Collections.ReportExtensions.GetReports(record, template, true, showMessage, false, null))
                    report.Print(packToZip);
        }
    }

    public static partial class ClientApplication
    {
        /// <summary>The messages shown while forms are not shown (ShowForms false), the last one last.</summary>
        public static List<string> ShownMessages { get; } = new List<string>();

        /// <summary>Shows the message in a message box (while forms are not shown: keeps it in ShownMessages).</summary>
        public static void ShowMessage(IWin32Window owner, string text, string caption, MessageBoxIcon icon)
        {
            if (ShowForms)
                MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, icon);
            else
                ShownMessages.Add(text);
        }
    }

    /// <summary>The session of the client that runs processes.</summary>
    public partial class ClientSession
    {
        public object ExecuteProcess(VCLib.Common.Process process) => VCLib.Common.ProcessRegistry.Run(process).Result;
    }
}

namespace GEst.Expression
{
    public partial class DataSession : ICloneable
    {
        /// <summary>A group of the same operator with the same conditions (the list of conditions is its own).</summary>
        public object Clone()
        {
            DataSession copy = new DataSession(Operator);
            copy.Items.AddRange(Items);
            return copy;
        }
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        public AttributeSet()
        {
        }

        public AttributeSet(AttributeKey path)
        {
            Add(path);
        }
    }
}

namespace ActCatalog
{
    public partial class CodeValue
    {
        public static explicit operator int(CodeValue value) => value == null || value.IsNull ? 0 : Convert.ToInt32(value.Value);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Asks for the paths to be read with the entity when it is loaded next.</summary>
        public void LoadForward(Attributes.AttributeSet attributes) => (QueryAttributes ?? (QueryAttributes = new Attributes.AttributeSet())).AddRange(attributes);

        /// <summary>Reads the entity again (a new one stays as it is).</summary>
        public void Load(bool discardChanges)
        {
            if (!IsNew())
                Reload(discardChanges);
        }

        public void Load(bool discardChanges, bool withPaths) => Load(discardChanges);
    }
}

namespace Domain
{
    /// <summary>A folder row of a folder list (its caption, code, report prefix and kind).</summary>
    public partial class ExpertiseFolder
    {
        public static readonly FieldRef NameVar = new FieldRef("Caption");
        public static readonly FieldRef CodeVar = new FieldRef("Code");
        public static readonly FieldRef ReportPrefixVar = new FieldRef("ReportPrefix");
        public static readonly FieldRef KindVar = new FieldRef("Kind");

        /// <summary>The folder's row.</summary>
        public EntityData Entity { get; }

        public ExpertiseFolder(EntityData entity)
        {
            Entity = entity;
        }

        public FieldValue Name => new FieldValue(Entity, NameVar.Name);

        public FieldValue Code => new FieldValue(Entity, CodeVar.Name);

        public FieldValue ReportPrefix => new FieldValue(Entity, ReportPrefixVar.Name);

        public FieldValue Kind => new FieldValue(Entity, KindVar.Name);

        public static ExpertiseFolder Of(EntityData entity) => entity == null ? null : new ExpertiseFolder(entity);
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The row (entity) the form edits.</summary>
        public EntityData GetRow() => Entity;
    }
}
