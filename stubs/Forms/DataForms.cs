using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using GEst.UI;
using VCLib.Entities;
using VCLib.Client;
using VCLib.Common;

// Stand-in for the vendor's data form and controls (VCLib.Client, GEst.UI), the members that the
// criteria and act forms bind with: the entity the form edits under its other names (MasterObject),
// a control registered with the form's view of it (MapViewMasterObj), the attribute a control edits
// (Attribute) and its data view, and a date box whose value may be empty.
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the forms give it.</summary>
        public VCLib.Entities.EntityData MasterObject => Entity;

        /// <summary>Registers the bound control with the form (RegisterControl).</summary>
        public void MapViewMasterObj(Control control) => RegisterControl(control);
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The attribute the box edits (its BindableField).</summary>
        [Browsable(false), DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        /// <summary>The view the box reads its value from (the form's entity when null).</summary>
        [Browsable(false), DefaultValue(null)]
        public object DataView { get; set; }
    }

    public partial class VCLibDateBox
    {
        [Browsable(false), DefaultValue(null)]
        public string Attribute { get => BindableField; set => BindableField = value; }

        [Browsable(false), DefaultValue(null)]
        public object DataView { get; set; }

        /// <summary>Whether the date may be left empty (the box's check box off).</summary>
        [DefaultValue(true)]
        public bool AllowEmpty { get => ShowCheckBox; set => ShowCheckBox = value; }

        /// <summary>The date shown, or null when the box is empty (unchecked).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DateBoxValue Value
        {
            get => !ShowCheckBox || Checked ? new DateBoxValue(base.Value) : null;
            set
            {
                Checked = value != null;
                if (value != null)
                    base.Value = value.Date;
            }
        }
    }

    /// <summary>The date of a date box (it reads as a DateTime).</summary>
    public sealed partial class DateBoxValue
    {
        public DateTime Date { get; }

        public DateBoxValue(DateTime date)
        {
            Date = date;
        }

        public int Year => Date.Year;

        public int Month => Date.Month;

        public int Day => Date.Day;

        public static implicit operator DateBoxValue(DateTime date) => new DateBoxValue(date);

        public static implicit operator DateTime(DateBoxValue value) => value?.Date ?? default(DateTime);

        public override string ToString() => Date.ToShortDateString();
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the criteria forms give it.</summary>
        public VCLib.Entities.EntityData DataItem { get => Entity; set => Entity = value; }
    }
}

namespace GEst.UI
{
    public partial class ConditionExpressionEditor
    {
        /// <summary>Whether the condition is only shown.</summary>
        [DefaultValue(false)]
        public bool ReadOnly { get => expressionBox.ReadOnly; set => expressionBox.ReadOnly = value; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form edits (Entity), under the name the address card gives it.</summary>
        public VCLib.Entities.EntityData Instance => Entity;
    }
}

// Stand-in for the vendor's data form and data controls (VCLib.Client, GEst.UI) as the policy form
// (App.Policy.Forms.PolicyForm) uses them: controls bound to a path of attributes (DataPath: through
// the entity's references), the form's commands (save, refresh), its state (insert mode, modified,
// modal), loading and saving, and the settings of its lists and link boxes (filters, columns, sorting).
namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>
        /// The entity that holds the last attribute of the control's path (a dotted path goes
        /// through the references from the form's entity), the attribute's name put in field; null
        /// where a reference on the way is empty. The entities on the way are the graph's (EntityGraph),
        /// so the form's save saves the changes written into them.
        /// </summary>
        protected virtual EntityData PathOwner(ref string field)
        {
            EntityData owner = Entity;
            if (string.IsNullOrEmpty(field) || field.IndexOf('.') < 0)
                return owner;
            string[] names = field.Split('.');
            for (int i = 0; i < names.Length - 1 && owner != null; i++)
                owner = owner.Definition.GetAttribute(names[i]) is References.ReferenceAttribute ? EntityGraph.Reference(owner, names[i]) : null;
            field = names[names.Length - 1];
            return owner;
        }

        /// <summary>The form's save command (a toolbar button).</summary>
        protected internal ToolStripButton saveCommand = new ToolStripButton("Сохранить") { Name = "saveCommand" };

        /// <summary>The form's refresh command (a toolbar button).</summary>
        protected internal ToolStripButton refreshCommand = new ToolStripButton("Обновить") { Name = "refreshCommand" };

        /// <summary>Registers the bound control.</summary>
        public void AddControl(Control control) => RegisterControl(control);

        public void SetIsolationLevel(System.Data.IsolationLevel level) => IsolationLevel = level;

        /// <summary>The caption of what the form edits.</summary>
        [Browsable(false), DefaultValue(null)]
        public string EditDescription { get => Text; set => Text = value ?? Text; }

        /// <summary>The caption the opener gave the edited object (null: the entity's own).</summary>
        [Browsable(false), DefaultValue(null)]
        public string InitObjectDescription { get; set; }

        /// <summary>The entity the form edits (a new one too).</summary>
        public EntityData EditedObject => Entity;

        /// <summary>Whether the form adds a new entity.</summary>
        [Browsable(false), DefaultValue(false)]
        public bool InsertMode { get; set; }

        private bool markedModified;

        /// <summary>Whether the entity or the form has changes not saved yet.</summary>
        public bool IsModified => markedModified || (Entity != null && (Entity.IsNew() || Entity.Record.HasChanges));

        public void MarkModified()
        {
            markedModified = true;
            RefreshCommands();
        }

        /// <summary>Whether the form runs modal.</summary>
        public bool _InModalState => Modal;

        /// <summary>Puts the entity's values into the controls.</summary>
        public void LoadData() => LoadValues();

        /// <summary>Shows the entity's values again and brings the states up to date.</summary>
        public void RefreshControls()
        {
            LoadValues();
            RefreshState();
        }

        public void RefreshCommands()
        {
            saveCommand.Enabled = IsModified;
            refreshCommand.Enabled = Entity != null && !Entity.IsNew();
        }

        /// <summary>Reads the entity's values again (after a save).</summary>
        public void ReloadObject()
        {
            markedModified = false;
            LoadValues();
        }

        /// <summary>Reads the lists of the entity's related rows again.</summary>
        public void RefreshChildren()
        {
            foreach (Control control in BoundControls)
                if (control is DbcListView2 list)
                    list.RefreshItems();
        }

        public DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(this, text, caption, buttons, icon);

        /// <summary>Writes and saves the entity; false (the message shown) when it isn't valid.</summary>
        public bool SaveData()
        {
            bool saved = SaveEntity(false);
            if (saved)
                markedModified = false;
            return saved;
        }

        /// <summary>The attribute of the holding form's entity that the embedded form edits.</summary>
        [Browsable(false), DefaultValue(null)]
        public Columns.ColumnKey DataAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }

        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }

        /// <summary>Shows the entity again (an embedded form: the entity of the holding form's attribute).</summary>
        public void ReloadData() => BoundValue = TopLevel ? Entity : PathValue();

        private EntityData PathValue()
        {
            for (Control parent = Parent; parent != null; parent = parent.Parent)
                if (parent is VCLibDataForm form)
                {
                    string field = BindableField;
                    EntityData owner = form.PathOwner(ref field);
                    return owner?.Definition.GetAttribute(field) == null ? null : (owner.Record.GetValue(field) as ReferenceValue)?.Entity;
                }
            return null;
        }
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox
    {
        /// <summary>The path of attributes the box edits (through the entity's references).</summary>
        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }
    }

    public partial class VCLibDateBox
    {
        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }
    }

    public partial class DbcComboBoxTbl
    {
        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }

        [DefaultValue(false)]
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
    }

    public partial class DbcLinkBox2
    {
        [Browsable(false), DefaultValue(null)]
        public AttributePath DataPath { get => BindableField == null ? null : new AttributePath(new AttributeKey(BindableField)); set => BindableField = value?.Text; }

        [Browsable(false), DefaultValue(null)]
        public Columns.ColumnKey DataAttribute { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }

        /// <summary>The condition of the rows that are actual (offered first).</summary>
        [Browsable(false), DefaultValue(null)]
        public object ActualityFilter { get; set; }

        /// <summary>Shows the bound value again.</summary>
        public void RefreshDisplay() => (FindForm() as VCLib.Client.VCLibDataForm)?.LoadValues();
    }

    public partial class DbcListView2
    {
        public LinkLabel RemoveLinkLabel { get => DeleteLinkLabel; set => DeleteLinkLabel = value; }

        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        /// <summary>The name of the list's settings.</summary>
        [DefaultValue(null)]
        public string ListName { get; set; }

        /// <summary>The condition the list's rows are chosen by (null: all the rows of the collection).</summary>
        [Browsable(false), DefaultValue(null)]
        public object DefaultFilter { get; set; }

        private ListColumns columns;

        /// <summary>The columns the list shows (its column headers, and the attribute paths they show).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new ListColumns Columns
        {
            get => columns ?? (columns = new ListColumns(this));
            set => Columns.Paths = value?.Paths;
        }

        [Browsable(false), DefaultValue(null)]
        public VCLib.Common.Collections.SortList Sorting { get; set; }

        /// <summary>The selected row (as its light model), or null.</summary>
        public CommandContexts.CommandContext SelectedObject => SelectedEntity == null ? null : CommandContexts.CommandContext.For(SelectedEntity);

        /// <summary>How a row's form opens (the list's context).</summary>
        [DefaultValue(null)]
        public string OpenMode { get; set; }
    }
}

namespace VCLib.Common.Collections
{
    public partial class SortItem
    {
        public AttributeKey Path { get; }
        public bool Ascending { get; }

        public SortItem(AttributeKey path, bool ascending)
        {
            Path = path;
            Ascending = ascending;
        }
    }

    public partial class SortList : List<SortItem>
    {
        public SortList(params SortItem[] items) : base(items)
        {
        }
    }

    /// <summary>A number attribute's value (0 where the attribute is empty or the entity has no such attribute).</summary>
    public partial class NumericValue
    {
        private readonly DataValue cell;

        public NumericValue(DataValue cell)
        {
            this.cell = cell;
        }

        public bool IsNull => cell == null || cell.IsNull;

        public int Value
        {
            get => IsNull ? 0 : Convert.ToInt32(cell.Value);
            set { if (cell != null) cell.Value = value; }
        }
    }

    /// <summary>The condition that a row is of the entity (data name).</summary>
    public enum TypeCheckMode
    {
        Exact,
        Derived,
    }

    public static partial class TypeCondition
    {
        public static AttributeKey Create(string dataName, TypeCheckMode mode, object a, object b) => new VCLib.Expressions.FunctionTypeCondition(dataName);
    }

    /// <summary>Turns a view of an entity (a light model) into the entity it shows.</summary>
    public static partial class DescriptionFactory
    {
        public static EntityData Create<T>(T item, object context) => (item as CommandContexts.CommandContext)?.Entity ?? item as EntityData;
    }

    /// <summary>Opens the form of an entity.</summary>
    public static partial class FormLauncher
    {
        public static VCLib.Client.VCLibDataForm OpenForm(EntityData entity, bool modal, string openMode, object owner) => entity == null ? null : VCLib.Client.ClientApplication.OpenForm(entity);
    }

    /// <summary>The reports of the server (a process the server's report handler runs).</summary>
    public static partial class AppReports
    {
        /// <summary>Runs the report process (with the handler registered under its name in this program).</summary>
        public static VCLib.Common.ProcessOutput SendProcessToServer(VCLib.Common.Process process) => ProcessRegistry.Run(process);

        /// <summary>The documents the report process gave.</summary>
        public static ReportResults GetResults(VCLib.Common.ProcessOutput output, VCLib.Common.Process process) => output?.Result as ReportResults ?? new ReportResults();
    }

    public static partial class ReportResultViewer
    {
        public static void Open(ReportResult result, bool modal) => VCLib.Client.PlainReports.Show(result);
    }

    public static partial class ReportPrinter
    {
        /// <summary>Prints the report of the template for the entity.</summary>
        public static void Print(EntityData item, string reportName, bool preview, VCLib.Client.ReportOptions options, string printer)
        {
            VCLib.Client.CurrentReportPrinter.PrintReport(new List<EntityData> { item }, reportName, preview, options, printer);
        }
    }

    /// <summary>Writes a person's name the way names are written (each part capitalized).</summary>
    public static partial class NameFormatter
    {
        public static string Capitalize(string name) => App.Names.NameFormatter.FormatName(name);
    }

    /// <summary>The signed-in user as the policy form asks: the user who started the program administers it and edits policies.</summary>
    public static partial class AppSession
    {
        public static bool IsAdministrator => VCLib.Client.ModuleManager.IsAdministrator(VCLib.Client.ModuleManager.CurrentUser);

        public static bool CanEditPolicies => IsAdministrator;

        public static string CurrentUser => VCLib.Client.ModuleManager.CurrentUser;
    }
}

namespace VCLib.Expressions
{
    /// <summary>The condition that the row is of the entity (its data name).</summary>
    [Serializable]
    public partial class FunctionTypeCondition : AttributeKey
    {
        public string DataName { get; }

        public FunctionTypeCondition(string dataName) : base("is " + dataName, new string[0])
        {
            DataName = dataName;
        }

        /// <summary>Whether the row is of the entity (RENVIFEN.X names IDES.X).</summary>
        public override object Evaluate(object target) => (target as EntityData)?.DataName == (Definitions.EntityDefinition.Get(DataName)?.Name ?? DataName);
    }
}

namespace GEst.Expression
{
    /// <summary>Attribute paths (the columns of a list, the keys of a sort).</summary>
    public partial class AttributeCollection : List<AttributeKey>
    {
        public AttributeCollection(params AttributeKey[] paths) : base(paths)
        {
        }

        /// <summary>The paths as the columns a list shows.</summary>
        public static implicit operator GEst.UI.ListColumns(AttributeCollection paths) => paths == null ? null : new GEst.UI.ListColumns(new ListView()) { Paths = paths };
    }
}

namespace GEst.UI
{
    /// <summary>The column headers of a list view and the attribute paths its columns show.</summary>
    public partial class ListColumns : ListView.ColumnHeaderCollection
    {
        public ListColumns(ListView owner) : base(owner)
        {
        }

        public GEst.Expression.AttributeCollection Paths { get; set; }
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The name attribute of an entity (the caption its lists show).</summary>
        public static readonly Columns.ColumnKey Name = new Columns.ColumnKey("Name");
    }
}

namespace CommandContexts
{
    public partial class CommandContext
    {
        public bool IsNew => Entity != null && Entity.IsNew();

        /// <summary>The entity the light model stands for.</summary>
        public static implicit operator VCLib.Entities.EntityData(CommandContext model) => model?.Entity;
    }
}

// Stand-in for the vendor's data forms and controls as the LPU's case, record and invoice cards call them
// (VCLib.Client, GEst.UI): a control bound to an attribute or a path (SetAttribute, SetAttributePath), a
// label that shows an attribute, the form's entity and context, the check and save of its data, the
// closing of a card, and an entity opened in its card or looked up by its data name.
namespace GEst.UI
{
    public static partial class ControlBindings
    {
        /// <summary>Binds the control to the attribute.</summary>
        public static void SetAttribute(this Control control, Columns.ColumnKey attribute) => ControlUtils.SetBindableField(control, attribute?.Name);

        /// <summary>Binds the control to the path (its attributes joined with dots).</summary>
        public static void SetAttributePath(this Control control, AttributePath path) => ControlUtils.SetBindableField(control, path?.Text);
    }

    /// <summary>A label that shows an attribute's value.</summary>
    public partial class DbcLabel : Label, IBindableControl
    {
        public string BindableField { get; set; }

        public object BoundValue
        {
            get => string.IsNullOrEmpty(Text) ? null : Text;
            set => Text = value == null ? "" : System.Convert.ToString(value);
        }
    }

    public partial class DbcListView2
    {
        /// <summary>The column whose value colours a row.</summary>
        public string ColorColumn { get; set; }
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        /// <summary>The entity the form shows.</summary>
        public EntityData CurrentEntity { get => Entity; set => Entity = value; }

        /// <summary>The context the form was opened in (e.g. LpuSchetCreationCtx).</summary>
        public string ContextName { get; set; }

        /// <summary>The path under which an embedded form is bound in the form that holds it.</summary>
        public string BindingPath => BindableField;

        /// <summary>Writes the controls' values into the entity and checks them; the messages are shown beside the controls.</summary>
        public bool ValidateData()
        {
            errorProvider.Clear();
            if (Entity == null)
                return true;
            WriteValues();
            ValidationResult result = Entity.Check();
            result.Merge(refusals);
            foreach (var message in result.Messages)
            {
                Control control = BoundControls.FirstOrDefault(c => GEst.UI.ControlUtils.GetBindableField(c) == message.Attribute);
                if (control != null)
                    errorProvider.SetError(control, message.Text);
            }
            return result.IsValid;
        }

        /// <summary>Saves the form's data (the entity's own message when it isn't valid).</summary>
        public bool ApplyChanges() => SaveEntity(false);

        public void SaveChanges() => SaveEntity(false);

        public void CloseWindow() => Close();

        public void SetControlsEnabled(bool enabled)
        {
            foreach (Control control in BoundControls)
                control.Enabled = enabled;
        }
    }

    /// <summary>The cards open in the client.</summary>
    public partial class FormNavigator
    {
        public static readonly FormNavigator Instance = new FormNavigator();

        public void CloseForm(Form form, bool force, bool dispose)
        {
            form.Close();
            if (dispose)
                form.Dispose();
        }
    }

    public static partial class ProcessManager
    {
        public static Process CreateProcess(string name) => new Process(name);
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        public void SetParameter(string name, object value) => this[name] = value;
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Opens the entity's card (COMMAND_OPEN_FORM).</summary>
        public void Show(bool modal, object context, Form owner, AttributePath path) => ClientApplication.OpenForm(this);

        /// <summary>Opens the entity's card in the context (the module that answers it); the entity when the card was saved.</summary>
        public object Open(bool modal, string context, object owner) => VCLib.SDProcessing.CustomFormAdministrator.ShowForm(this, modal, context, owner);
    }

    public partial class EntityLookup
    {
        public Sessions.Partition Partition { get; }

        public EntityLookup(Sessions.Partition partition)
        {
            Partition = partition;
        }

        /// <summary>The stored entity of the data name (its first row); a new one when there is none and create is set.</summary>
        public EntityData GetByCode(string dataName, bool create)
        {
            EntityData found = DataStore.Current.Select(Definitions.EntityDefinition.Get(dataName), r => true).FirstOrDefault();
            return found ?? (create ? EntityData.Create(dataName, true) : null);
        }
    }

    public partial class ReferenceValue
    {
        /// <summary>The referenced entity.</summary>
        public EntityData Resolve(object session) => Entity;
    }

    public partial class AttributePath
    {
        public static AttributePath Create(Columns.ColumnKey first) => new AttributePath(new[] { first });

        public static AttributePath Create(Columns.ColumnKey first, Columns.ColumnKey second) => new AttributePath(new[] { first, second });

        public static AttributePath Create(Columns.ColumnKey first, Columns.ColumnKey second, Columns.ColumnKey third) => new AttributePath(new[] { first, second, third });
    }
}
