// Stand-in for the vendor's data form and data controls (VCLib.Client, GEst.UI) as the policy form
// (App.Policy.Forms.PolicyForm) uses them: controls bound to a path of attributes (DataPath: through
// the entity's references), the form's commands (save, refresh), its state (insert mode, modified,
// modal), loading and saving, and the settings of its lists and link boxes (filters, columns, sorting).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GEst.UI;
using VCLib.Entities;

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
        protected EntityData PathOwner(ref string field)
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

        public override object Evaluate(object target) => (target as EntityData)?.DataName == DataName;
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
