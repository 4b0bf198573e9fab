// Stand-in for the vendor's hierarchical list pieces (GEst.UI) as TreeForms/HierarchyTreeForm of 006_App
// calls them: the base form's list members (the record to select, the commands, the default
// command), the field and sort order of a query, the entity's link (its data name and the columns that
// hold the parent reference and the nested-set indexes), the path of a record up to the tree's root,
// the command of a list's record, the tracker of saved changes, and the main window the cursor shows on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Definitions;
using VCLib.Entities;
using __n311cf7ddb24ca552cab15fc6;

namespace GEst.UI
{
    public partial class BaseForm
    {
        /// <summary>The key of the list's default command (opening the selected record).</summary>
        public const string DefaultCommandKey = "DefaultCommandOK";

        /// <summary>Selects the record of ObjectId (the list is read when the form loads).</summary>
        public virtual void SelectNodeForItem()
        {
        }

        public virtual string DisplayName => Text;

        public virtual string Description => Text;

        public virtual string CustomTitle { get => Text; set => Text = value; }

        /// <summary>The columns of the list.</summary>
        public virtual VCLib.Client.ItemGroup Columns => new VCLib.Client.ItemGroup();

        /// <summary>The record the form's commands run for.</summary>
        public virtual object ContextObject { get; set; }

        /// <summary>The commands of the form.</summary>
        public virtual VCLib.Client.ItemGroup Commands => new VCLib.Client.ItemGroup();

        public virtual object ExecuteCommand(VCLib.Client.ItemEntry entry) => null;

        /// <summary>The default command of the list (null: none).</summary>
        public virtual FormCommand BuildCommandArgs() => null;

        /// <summary>Runs the entry's command; the default entry runs the list's default command.</summary>
        public object RunCommand(VCLib.Client.ItemEntry entry)
        {
            if (entry != null && !(entry is FormCommand) && entry.Key == DefaultCommandKey)
                entry = BuildCommandArgs();
            return entry == null ? null : ExecuteCommand(entry);
        }

        /// <summary>Closes a modal picker with the selected record as its answer.</summary>
        public void ConfirmSelection()
        {
            DialogResult = DialogResult.OK;
            if (!Modal)
                Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SelectNodeForItem();
        }
    }

    /// <summary>A form that follows the saved changes of some entities.</summary>
    public partial interface IChangeTracker
    {
        List<string> GetEntitiesToTrack();

        void TrackChanges(ChangeSet changes);
    }

    /// <summary>The ids of the rows of one entity that a change touched.</summary>
    public partial class IdList : List<object>
    {
    }

    /// <summary>The rows per entity data name that one kind of change touched.</summary>
    public partial class EntityChanges : Dictionary<string, IdList>
    {
    }

    /// <summary>The saved changes per kind (KERNEL_INSERT, KERNEL_UPDATE, KERNEL_DELETE).</summary>
    public partial class ChangeSet : Dictionary<string, EntityChanges>
    {
    }

    /// <summary>An expression of a query, read on each of its rows.</summary>
    [Serializable]
    public partial class QueryExpression : AttributeKey
    {
        public QueryExpression(string name) : base(name)
        {
        }

        protected QueryExpression(string text, string[] names) : base(text, names)
        {
        }

        /// <summary>The value for the row (the context is not used by the stand-in).</summary>
        public object Evaluate(EntityData row, object context) => Evaluate(row);

        /// <summary>The attributes the expression reads.</summary>
        public Attributes.AttributeSet GetAttributes(object scope)
        {
            Attributes.AttributeSet attributes = new Attributes.AttributeSet();
            if (Names.Length > 0)
                attributes.Add(string.Join(".", Names));
            return attributes;
        }
    }

    /// <summary>A field (column) of the rows of a query.</summary>
    [Serializable]
    public partial class FieldRef : QueryExpression
    {
        public FieldRef(string columnName) : base(columnName)
        {
        }
    }

    /// <summary>The expressions of a query (the ones it reads, or the ones it is ordered by).</summary>
    public partial class ExpressionCollection : List<QueryExpression>
    {
        public ExpressionCollection()
        {
        }

        public ExpressionCollection(int capacity) : base(capacity)
        {
        }

        public ExpressionCollection(IEnumerable<QueryExpression> expressions) : base(expressions)
        {
        }
    }

    /// <summary>The directions (descending or not) of the expressions a query is ordered by.</summary>
    public partial class SortDirections : List<bool>
    {
        public static SortDirections FromFlags(bool[] descending)
        {
            SortDirections directions = new SortDirections();
            directions.AddRange(descending);
            return directions;
        }
    }

    /// <summary>The order of a list: its fields with whether each is descending.</summary>
    public partial class OrderSpec
    {
        public ExpressionCollection Fields { get; } = new ExpressionCollection();

        public List<bool> Descending { get; } = new List<bool>();

        public OrderSpec(FieldRef field, bool descending)
        {
            Fields.Add(field);
            Descending.Add(descending);
        }
    }

    public enum BoundKind
    {
        Open,
        Closed,
        Exclusive = Open,
        Inclusive = Closed,
    }

    /// <summary>The condition that a row's tree level lies between the bounds.</summary>
    [Serializable]
    public partial class LevelCondition : AttributeKey
    {
        public string EntityName { get; }
        private readonly BoundKind lowerKind, upperKind;
        private readonly int lower, upper;

        public LevelCondition(string entityName, object root, BoundKind lowerKind, int lower, BoundKind upperKind, int upper) : base("TreeLevel")
        {
            EntityName = entityName;
            this.lowerKind = lowerKind;
            this.lower = lower;
            this.upperKind = upperKind;
            this.upper = upper;
        }

        public override object Evaluate(object target)
        {
            EntityInfo link = EntityInfo.Find(EntityName);
            object value = (target as EntityData)?.Record.Get(link.Mapping.GetColumn("TreeLevel").ColumnName);
            if (value == null)
                return false;
            long level = Convert.ToInt64(value);
            return (lowerKind == BoundKind.Open ? level > lower : level >= lower) && (upperKind == BoundKind.Open ? level < upper : level <= upper);
        }
    }

    public enum TreeAxis
    {
        Children,
    }

    public enum TreeScope
    {
        Recursive,
    }

    /// <summary>The subtree of a row (its children, recursively) that a query brings along.</summary>
    [Serializable]
    public partial class SubtreeExpression : QueryExpression
    {
        public TreeAxis Axis { get; }

        public TreeScope Scope { get; }

        public SubtreeExpression(TreeAxis axis, TreeScope scope, int depth, ExpressionCollection orderBy, SortDirections directions) : base("Children")
        {
            Axis = axis;
            Scope = scope;
        }
    }

    /// <summary>A column of an entity as a role of the link names it (the column of the same name).</summary>
    public partial class ColumnMapping
    {
        public string ColumnName { get; }

        public ColumnMapping(string columnName)
        {
            ColumnName = columnName;
        }
    }

    /// <summary>The columns of an entity by the role they have in a list (ParentID, LeftIndex, RightIndex, TreeLevel).</summary>
    public partial class EntityMapping
    {
        public EntityDefinition Definition { get; }

        public EntityMapping(EntityDefinition definition)
        {
            Definition = definition;
        }

        public ColumnMapping GetColumn(string role)
        {
            if (Definition.GetAttribute(role) == null)
                throw new ArgumentException(string.Format("{0} has no column {1}", Definition.Name, role));
            return new ColumnMapping(role);
        }
    }

    /// <summary>The link of a list to an entity: its data name, caption and column mapping.</summary>
    public partial class EntityInfo
    {
        public EntityDefinition Definition { get; }

        private EntityInfo(EntityDefinition definition)
        {
            Definition = definition;
            Mapping = new EntityMapping(definition);
        }

        public static EntityInfo Find(string dataName)
        {
            EntityDefinition definition = EntityDefinition.Get(dataName);
            return definition == null ? null : new EntityInfo(definition);
        }

        public string Name => Definition.Name;

        /// <summary>The data name the entity's rows are made with.</summary>
        public string EntityType => Definition.Name;

        public string DisplayName => EntityMetadata.GetByName(Definition.Name).Caption;

        public EntityMapping Mapping { get; }

        private static readonly string[] TreeColumns = { "ParentID", "LeftIndex", "RightIndex", "TreeLevel" };

        /// <summary>
        /// Whether the entity's rows form a nested-set tree (a parent reference and the nested-set
        /// columns). The database keeps those columns: here they are numbered from the parent
        /// references of the stored rows (a row whose numbers changed is written back).
        /// </summary>
        public bool IsTree()
        {
            if (TreeColumns.Any(c => Definition.GetAttribute(c) == null))
                return false;
            List<EntityData> rows = DataStore.Current.Select(Definition, r => true);
            ILookup<object, EntityData> children = rows.ToLookup(r => r.Record.Get("ParentID") ?? (object)"");
            int counter = 0;
            Action<EntityData, int> number = null;
            number = (row, level) =>
            {
                int left = ++counter;
                foreach (EntityData child in children[row.Key])
                    number(child, level + 1);
                int right = ++counter;
                if (!Equals(row.Record.Get("LeftIndex"), left) || !Equals(row.Record.Get("RightIndex"), right) || !Equals(row.Record.Get("TreeLevel"), level))
                {
                    Record stored = DataStore.Current.Read(Definition, row.Key);
                    stored.Set("LeftIndex", left);
                    stored.Set("RightIndex", right);
                    stored.Set("TreeLevel", level);
                    DataStore.Current.Write(stored);
                }
            };
            foreach (EntityData top in rows.Where(r => r.Record.Get("ParentID") == null || rows.All(p => !Equals(p.Key, r.Record.Get("ParentID")))))
                number(top, 1);
            return true;
        }
    }

    public enum ServerRequest
    {
        TreePath,
    }

    /// <summary>The path of a record up to its tree's root: the record's id first, the top-level ancestor's last.</summary>
    public partial class TreePathResult
    {
        public ArrayList Path { get; } = new ArrayList();
    }

    public static partial class DataService
    {
        /// <summary>The path (ids through the parent references) from the record of the child entity up to the root of the parent entity's tree.</summary>
        public static TreePathResult Request(ServerRequest request, string parentType, string childType, object objectId)
        {
            TreePathResult result = new TreePathResult();
            EntityInfo parent = EntityInfo.Find(parentType);
            string parentColumn = parent.Mapping.GetColumn("ParentID").ColumnName;
            EntityData row = objectId == null ? null : DataStore.Current.Find(EntityDefinition.Get(childType), objectId);
            while (row != null && !result.Path.Contains(row.Key))
            {
                result.Path.Add(row.Key);
                object parentId = row.Record.Get(parentColumn);
                row = parentId == null ? null : DataStore.Current.Find(parent.Definition, parentId);
            }
            return result;
        }
    }

    public static partial class LayoutHelper
    {
        /// <summary>The columns of a list (no layout is saved: the entity's name) and the attributes they read.</summary>
        public static void LoadColumns(string entityName, object objectId, ref VCLib.Client.ItemGroup columns, ref Attributes.AttributeSet attributes)
        {
            columns = new VCLib.Client.ItemGroup();
            attributes = new Attributes.AttributeSet();
            EntityDefinition definition = EntityDefinition.Get(entityName);
            if (definition?.GetAttribute("Name") != null)
            {
                columns.Add(new VCLib.Client.ItemEntry("Name", "Name"));
                attributes.Add("Name");
            }
        }
    }

    /// <summary>A command of a list's record: a process of the command's name for the entity.</summary>
    public partial class FormCommand : VCLib.Client.ItemEntry
    {
        public VCLib.Common.Process Process { get; }

        public FormCommand(string text, VCLib.Common.Process process) : base(text, process.Name)
        {
            Process = process;
        }

        /// <summary>A command of the name for the entity of the data name.</summary>
        public FormCommand(string text, string commandName, string dataName) : this(text, new VCLib.Common.Process(commandName) { Target = dataName })
        {
        }

        public string CommandName => Process.Name;

        /// <summary>Whether the command needs a selected record (all but create).</summary>
        public bool RequiresSelection => CommandName != "COMMAND_CREATE";

        /// <summary>A new process of the command (with its target entity).</summary>
        public VCLib.Common.Process CreateProcess() => new VCLib.Common.Process(Process.Name) { Target = Process.Target, Context = Process.Context };

        /// <summary>
        /// Runs the command for the record: create opens the form of the process's new entity (or of
        /// a new one of the target); the others run through the command routes for the record.
        /// </summary>
        public object Execute(EntityData item, Dictionary<string, object> args, object owner)
        {
            if (CommandName == "COMMAND_CREATE")
                return VCLib.Client.ClientApplication.OpenForm(Process.Context?.Entity ?? EntityData.Create((string)Process.Target, true));
            if (CommandName == VCLib.Client.CommandRoutes.OpenForm)
                return VCLib.Client.ClientApplication.OpenForm(item);
            return VCLib.Client.ClientApplication.RunCommand(CommandName, item?.DataName ?? (string)Process.Target, item);
        }
    }

    /// <summary>The main window (the cursor of a long read shows on it).</summary>
    public static partial class MainWindow
    {
        private static readonly Control none = new Control();

        public static Control Instance => VCLib.Client.ClientApplication.MainWindow ?? none;
    }

    /// <summary>The data of a record dragged from a list.</summary>
    public partial class ContextDataObject : DataObject
    {
        public ContextDataObject(EntityData item) : base(typeof(EntityData).FullName, item)
        {
        }
    }
}

namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>The data name of the entity the command runs for.</summary>
        public object Target
        {
            get => this["Target"];
            set => this["Target"] = value;
        }
    }

    public partial class ProcessContext
    {
        /// <summary>The entity the process runs for (a record made for a create command).</summary>
        public EntityData Entity { get; private set; }

        public static implicit operator ProcessContext(EntityData entity) => entity == null ? null : new ProcessContext(entity.DataName) { Entity = entity };
    }
}

namespace GEst.Expression
{
    /// <summary>An object (an entity: compared by its key) as a value of a condition.</summary>
    public partial class ObjectExpression : VCLib.Expressions.ConstantExpression
    {
        public ObjectExpression(object value, object type) : base(value)
        {
        }
    }

    public partial class DataSession
    {
        /// <summary>Adds a condition given as an object (a dictionary's filter).</summary>
        public void Add(object condition)
        {
            if (condition is Lexem lexem)
                Add(lexem);
            else if (condition != null)
                throw new ArgumentException("Not a condition: " + condition);
        }
    }
}

namespace QueryModel
{
    public partial class EntityQuery
    {
        public static EntityQuery Create(string entityName) => new EntityQuery(entityName);

        /// <summary>The condition of the rows (Condition).</summary>
        public GEst.Expression.DataSession Filter
        {
            get => Condition as GEst.Expression.DataSession;
            set => Condition = value;
        }

        /// <summary>The attributes read with the rows (the stand-in reads whole rows).</summary>
        public GEst.UI.ExpressionCollection Attributes { get; } = new GEst.UI.ExpressionCollection();

        public GEst.UI.ExpressionCollection OrderBy { get; set; }

        public GEst.UI.SortDirections Directions { get; set; }

        public void Include(Attributes.AttributeSet attributes)
        {
        }

        /// <summary>The rows of the condition, ordered by OrderBy (each descending where Directions says).</summary>
        public new VCLib.Client.SelectedGroup Execute()
        {
            VCLib.Client.SelectedGroup rows = TopLevel() ?? base.Execute();
            if (OrderBy == null || OrderBy.Count == 0)
                return rows;
            IOrderedEnumerable<VCLib.Entities.EntityData> ordered = null;
            for (int i = 0; i < OrderBy.Count; i++)
            {
                GEst.UI.QueryExpression field = OrderBy[i];
                bool descending = Directions != null && i < Directions.Count && Directions[i];
                Func<VCLib.Entities.EntityData, object> key = r => field.Evaluate(r) is VCLib.Entities.DataValue cell ? cell.Value : field.Evaluate(r);
                ordered = ordered == null
                    ? (descending ? rows.OrderByDescending(key, ValueOrder.Instance) : rows.OrderBy(key, ValueOrder.Instance))
                    : (descending ? ordered.ThenByDescending(key, ValueOrder.Instance) : ordered.ThenBy(key, ValueOrder.Instance));
            }
            return new VCLib.Client.SelectedGroup(ordered);
        }

        /// <summary>
        /// The top level of a tree whose filter holds more than its top-level condition (a field of the
        /// parent reference equal to null): the rows that meet the other conditions and whose parent isn't
        /// among them (a row whose parent isn't shown is top level); null for any other filter.
        /// </summary>
        private VCLib.Client.SelectedGroup TopLevel()
        {
            GEst.Expression.DataSession filter = Filter;
            GEst.Expression.EqualCondition top = filter?.Items.OfType<GEst.Expression.EqualCondition>()
                .FirstOrDefault(c => c.Left is GEst.UI.FieldRef && c.Right is VCLib.Expressions.ConstantExpression empty && empty.Value == null);
            if (top == null || filter.Items.Count == 1)
                return null;
            GEst.Expression.DataSession others = new GEst.Expression.DataSession(filter.Operator);
            foreach (GEst.Expression.Lexem condition in filter.Items.Where(c => c != top))
                others.Add(condition);
            Condition = others;
            List<VCLib.Entities.EntityData> shown = base.Execute().ToList();
            Condition = filter;
            HashSet<object> keys = new HashSet<object>(shown.Select(r => VCLib.Expressions.Comparison.Plain(r.Key)));
            return new VCLib.Client.SelectedGroup(shown.Where(r => !keys.Contains(VCLib.Expressions.Comparison.Plain(top.Left.Evaluate(r)))));
        }

        /// <summary>Values in order, an empty one first.</summary>
        private sealed class ValueOrder : System.Collections.Generic.IComparer<object>
        {
            public static readonly ValueOrder Instance = new ValueOrder();

            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                    return x == null ? (y == null ? 0 : -1) : 1;
                return System.Collections.Comparer.Default.Compare(x, y);
            }
        }
    }
}
