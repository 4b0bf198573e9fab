// Stand-in for the vendor's action form and object list (GEst.UI.ObjectList) as the schet register's
// record card uses them: a data form over one entity (EditedObject) whose controls are bound to its
// attributes and which refreshes, saves and reloads it; the list control that shows the rows of a
// request's entity meeting the request's condition; the actions run on an entity (command routes; an
// action that no module runs as a command opens the entity's form in the context of the action's name);
// and the type presenters: the form class that presents an entity of a data name when a
// COMMAND_OPEN_FORM is routed to no module (the modules' step handlers have seen the process).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Entities;

namespace GEst.UI.ObjectList
{
    /// <summary>A data form whose entity is its EditedObject; RefreshData loads the controls from it.</summary>
    public partial class FrmActionBase : VCLibDataForm
    {
        public EntityData EditedObject => Entity;

        /// <summary>Whether the controls hold values other than the entity's (they are written to it).</summary>
        public bool IsModified
        {
            get
            {
                WriteValues();
                return Entity != null && Entity.IsModified;
            }
        }

        protected void AddControlToAttributesMap(Control control) => RegisterControl(control);

        /// <summary>Puts the entity's values into the controls and brings their states up to date.</summary>
        public virtual void RefreshData()
        {
            LoadValues();
            RefreshState();
        }

        public override void OnFormLoaded() => RefreshData();

        public bool SaveChanges() => SaveEntity(false);

        /// <summary>Reads the entity again (its stored row) and refreshes the form.</summary>
        public void Reload()
        {
            Entity?.Reload();
            RefreshData();
        }
    }

    /// <summary>A form told of the changes of the entities it tracks.</summary>
    public partial interface IChangesTracker
    {
        List<string> GetEntitiesToTrack();

        void TrackChanges(RequestGroups changes);
    }

    public enum ObjectListShowErrorMode
    {
        None,
    }

    public enum ObjectListSelectionMode
    {
        FullRow,
    }

    /// <summary>The rows of the request's entity that meet its condition, and their columns.</summary>
    public partial class ObjectListController
    {
        internal DataGridView Grid { get; set; }

        public ServiceRequest Request { get; set; }

        public List<EntityData> Rows { get; } = new List<EntityData>();

        /// <summary>The columns of the request's entity: its scalar attributes.</summary>
        public void CreateColumns()
        {
            Grid.Columns.Clear();
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(((VCLib.SDProcessing.RequestHeader)Request).ConcreteEntityShortName);
            foreach (var attribute in definition.Attributes.Where(a => a is ScalarAttributes.ScalarAttribute || a is Attributes.EnumAttribute))
                Grid.Columns.Add(attribute.Name, attribute.Name);
        }

        /// <summary>Reads the rows of the request's entity that meet its condition.</summary>
        public void RetrieveData(bool append, bool async)
        {
            Definitions.EntityDefinition definition = Definitions.EntityDefinition.Get(((VCLib.SDProcessing.RequestHeader)Request).ConcreteEntityShortName);
            Rows.Clear();
            Rows.AddRange(DataStore.Current.Select(definition, row => true).Where(row => Request.Filter == null || ObjectListUtil.Matches(Request.Filter, row)));
        }

        public void SetToolbarButtons(bool add, bool open, bool delete)
        {
        }

        /// <summary>Shows the rows read in the grid.</summary>
        internal void Show()
        {
            Grid.Rows.Clear();
            foreach (EntityData row in Rows)
                Grid.Rows[Grid.Rows.Add(Grid.Columns.Cast<DataGridViewColumn>().Select(c => (object)Convert.ToString(row.Record.Get(c.Name))).ToArray())].Tag = row;
        }
    }

    /// <summary>The list of an entity's rows (a grid) over its request.</summary>
    public partial class ObjectListControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, Name = "Grid" };

        public ObjectListControl()
        {
            ObjectList = new ObjectListController { Grid = grid };
            Controls.Add(grid);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && grid.Rows[e.RowIndex].Tag is EntityData row) EntityUtils.OpenObject(row, false); };
        }

        public ObjectListController ObjectList { get; }

        public EntityData ContextEntityObject { get; set; }

        public bool ShowToolbar { get; set; }

        public ObjectListShowErrorMode ShowErrorStatus { get; set; }

        public ObjectListSelectionMode SelectionMode
        {
            get => ObjectListSelectionMode.FullRow;
            set => grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>Shows the rows read.</summary>
        public void LoadData() => ObjectList.Show();
    }

    public static partial class ObjectListUtil
    {
        /// <summary>The columns of the request's entity, its rows read and shown.</summary>
        public static void ConfigureColumns(ObjectListControl list, ServiceRequest request)
        {
            list.ObjectList.Request = request;
            list.ObjectList.CreateColumns();
            list.ObjectList.RetrieveData(false, false);
            list.LoadData();
        }

        public static List<string> GetAllEntitiesShortNames(ObjectListController list) => new List<string> { ((VCLib.SDProcessing.RequestHeader)list.Request).ConcreteEntityShortName };

        /// <summary>Reads the list's rows again where the changes touch its entity.</summary>
        public static void OnChangedEntityObjects(ObjectListController list, RequestGroups changes)
        {
            string dataName = ((VCLib.SDProcessing.RequestHeader)list.Request).ConcreteEntityShortName;
            if (changes.Values.Any(entries => entries.ContainsKey(dataName)))
            {
                list.RetrieveData(false, false);
                list.Show();
            }
        }

        /// <summary>Whether the row meets the condition: groups of terms, and equalities of a path's value and a value.</summary>
        public static bool Matches(OperationNode node, EntityData row)
        {
            switch (node.Kind)
            {
                case OperationKind.And: return node.Terms.TrueForAll(t => Matches(t, row));
                case OperationKind.Or: return node.Terms.Count == 0 || node.Terms.Exists(t => Matches(t, row));
                case OperationKind.Equal: return Equals(Operand(node.Left, row), Operand(node.Right, row));
                default: return node.Test(row);
            }
        }

        private static object Operand(object operand, EntityData row)
        {
            object value = operand is __n311cf7ddb24ca552cab15fc6.AttributeKey path ? path.Evaluate(row) : operand is Columns.ColumnKey key ? row.Record.Get(key.Name) : operand;
            return value is EntityData entity ? entity.Key : value is ObjectKey objectKey ? objectKey.Key : value;
        }
    }

    /// <summary>The entities an action runs on.</summary>
    public partial class EntityObjectList : List<EntityData>
    {
        public static EntityObjectList Create<T>(EntityData entity, object filter) => new EntityObjectList { entity };
    }

    /// <summary>An action (a command) on an entity.</summary>
    public partial class ActionCall
    {
        public string Name { get; }
        public EntityData Entity { get; }

        public ActionCall(string name, EntityData entity)
        {
            Name = name;
            Entity = entity;
        }
    }
}

namespace GEst.UI
{
    public static partial class ClientActions
    {
        /// <summary>Runs the action's command for its entity (routed to the module that answers it).</summary>
        public static void DoAction(GEst.UI.ObjectList.ActionCall call) => ClientApplication.RunCommand(call.Name, call.Entity?.DataName, call.Entity);

        public static void DoActionByName(GEst.UI.ObjectList.EntityObjectList entities, string name, bool modal, bool refresh, object parameters)
        {
            foreach (EntityData entity in entities)
                if (ClientApplication.RunCommand(name, entity.DataName, entity) == null)
                    OpenInContext(entity, name);
        }

        /// <summary>An action that no module runs as a command: the modules' cases open the entity's form in the context of the action's name; where none gives one (the view it chose has no form), the user is told.</summary>
        private static void OpenInContext(EntityData entity, string name)
        {
            VCLib.Common.Process open = new VCLib.Common.Process(CommandRoutes.OpenForm, entity) { ["Context"] = name };
            foreach (ClientModule module in ClientApplication.Modules.ToList())
                module.HandleStepResult(CommandStage.Command, open, new VCLib.Common.ProcessOutput());
            foreach (VCLib.Common.Process next in open.SubProcesses.ToArray())
                ClientApplication.RunProcess(next);
            if (open.SubProcesses.Count == 0)
                MessageBox.Show(string.Format("Для {0} не зарегистрирована форма {1}", entity.DataName, (IEntityViewStorage.Of(entity).TryGetValue("View", out object view) ? ((ReestrHandler)view).Name : null) ?? name), name);
        }

        public static void DoActionByNameAsync(GEst.UI.ObjectList.EntityObjectList entities, bool modal, string name, object parameters) => DoActionByName(entities, name, modal, false, parameters);
    }

    public static partial class EntityUtils
    {
        /// <summary>Opens the entity's form (COMMAND_OPEN_FORM).</summary>
        public static void OpenObject(EntityData entity, bool modal) => ClientApplication.OpenForm(entity);
    }

    public static partial class ControlUtils
    {
        /// <summary>Shows the hint (the caption of what the control holds) as the control's tooltip.</summary>
        public static void SetTextWithHint(Control control, string hint) => control.AccessibleDescription = hint;
    }
}

namespace VCLib.Client
{
    public partial class ServiceRequest
    {
        /// <summary>The attribute whose value colours a row.</summary>
        public string ColorAttrCode { get; set; }
        public bool EnableTooltip { get; set; }
        public bool AllowEmptyValues { get; set; }

        /// <summary>The condition the rows meet.</summary>
        public OperationNode Filter { get; set; }
    }

    public partial class OperationNode
    {
        /// <summary>A group of terms that all hold.</summary>
        public OperationNode() : this(OperationKind.And)
        {
        }
    }

    public partial class ObjectKey
    {
        public static ObjectKey Create(EntityData entity, object partition) => FromObject(entity);
    }

    /// <summary>The form classes that present the entities of a data name.</summary>
    public static partial class ClientManager
    {
        private static readonly Dictionary<string, Type> presenters = new Dictionary<string, Type>();

        public static void RegisterTypePresenter(string dataName, Type formType) => presenters[dataName] = formType;

        /// <summary>
        /// A COMMAND_OPEN_FORM that no module ran: the form registered for the (injected) entity's data
        /// name is made over it and queued to be shown; false when none is registered.
        /// </summary>
        public static bool Present(VCLib.Common.Process process)
        {
            if (!(process.Value is EntityData entity) || !presenters.TryGetValue(entity.DataName, out Type type))
                return false;
            VCLibDataForm form = (VCLibDataForm)Activator.CreateInstance(type);
            form.Entity = entity;
            process.SubProcesses.Add(new VCLib.Common.Process(CommandRoutes.OpenForm, form));
            return true;
        }

        public static void ClearPresenters() => presenters.Clear();
    }
}

namespace VCLib.SDProcessing
{
    public partial class RequestHeader
    {
        /// <summary>The data name of the entity whose rows the request lists.</summary>
        public string ConcreteEntityShortName { get => request.RequestEntityType; set => request.RequestEntityType = value; }
    }
}

namespace VCLib.Expressions
{
    public partial class FilterCondition
    {
        /// <summary>The condition that the value of the attribute (or path) equals the value.</summary>
        public static OperationNode Equal(object attribute, object value) => new OperationNode(OperationKind.Equal, attribute is Columns.ColumnKey key ? new AttributePath(new[] { key }) : attribute, value);
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>Reads the paths of the set that start at an attribute of the entity (the store gives each on first read).</summary>
        public void LoadAttributes(Attributes.AttributeSet attributes)
        {
            foreach (string path in attributes.Where(p => Definition.GetAttribute(p.Split('.')[0]) != null))
                new __n311cf7ddb24ca552cab15fc6.AttributeKey(path.Split('.').Select(n => new __n311cf7ddb24ca552cab15fc6.AttributeKey(n)).ToArray()).Evaluate(this);
        }

        /// <summary>Reads the stored row again where discardChanges is true.</summary>
        public void Refresh(bool discardChanges) => Reload(discardChanges);
    }
}

namespace Attributes
{
    public partial class AttributeSet
    {
        /// <summary>The attributes of the path (its text).</summary>
        public static AttributeSet FromPath(AttributePath path)
        {
            AttributeSet set = new AttributeSet();
            if (path != null && !string.IsNullOrEmpty(path.Text))
                set.Add(path.Text);
            return set;
        }

        public void Include(Columns.ColumnKey attribute)
        {
            if (attribute != null && !Contains(attribute.Name))
                Add(attribute.Name);
        }

        public void IncludeAll(AttributeSet attributes) => AddRange(attributes);

        /// <summary>The attributes read under the attribute (none when the model has no such attribute: null).</summary>
        public AttributeSet GetChild(Columns.ColumnKey attribute) => attribute == null ? new AttributeSet() : GetNested(attribute.Name);
    }
}

namespace ActCatalog
{
    public partial class CodeValue
    {
        /// <summary>The code as the type of the register folder the value files an entity under.</summary>
        public int FolderType => Code;
    }
}

namespace Columns
{
    public partial class ColumnKey
    {
        /// <summary>The model holds no captions: an attribute is shown by its name.</summary>
        public string Caption => Name;
    }
}

namespace GEst.UI
{
    public static partial class ActionFormBindings
    {
        /// <summary>Binds the control to the attribute (none when the key is null: the control stays unbound).</summary>
        public static void Bind(this Control control, Columns.ColumnKey attribute) => ControlUtils.SetBindableField(control, attribute?.Name);
    }
}
