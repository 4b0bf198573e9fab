// Stand-in for the vendor's tree list of an entity's collection (GEst.UI), the sub-queries that select
// one attribute of the rows of an entity meeting a condition and the set of their values
// (GEst.Expression), the signed-in user and the edit of an entity in its form (VCLib.Client.Client), as the
// sub-contract's program form calls them: the tree shows the collection's rows under their group (the
// row its parent attribute points at); its add and remove links raise the form's handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI
{
    public delegate void UserListEventHandler(object sender, UserListModel e);

    public partial class DbcTreeListView : TreeView, IBindableControl
    {
        private LinkLabel addLink;
        private LinkLabel removeLink;

        [DefaultValue(null)]
        public string BindableField { get; set; }

        /// <summary>The rows of the bound collection (a new row added by the form stays until it is saved).</summary>
        [Browsable(false)]
        public List<EntityData> Items { get; } = new List<EntityData>();

        /// <summary>The value the tree was loaded with, given back unchanged (the rows point at their owner themselves).</summary>
        private object boundValue;

        /// <summary>The rows given, else the stored rows of the form's entity's collection that the tree is bound to.</summary>
        [Browsable(false)]
        public object BoundValue
        {
            get => boundValue;
            set
            {
                boundValue = value;
                Items.Clear();
                EntityData owner = (FindForm() as VCLib.Client.VCLibDataForm)?.Entity;
                if ((value ?? (owner?.Definition.GetAttribute(BindableField ?? "") != null ? owner.Record.GetValue(BindableField) : null)) is IEnumerable<EntityData> rows)
                    Items.AddRange(rows);
                Rebuild();
            }
        }

        [Browsable(false), DefaultValue(null)]
        public Columns.ColumnKey PropertyName { get => BindableField == null ? null : new Columns.ColumnKey(BindableField); set => BindableField = value?.Name; }

        /// <summary>The path (from the form's entity) of the collection.</summary>
        [Browsable(false)]
        public Expression.Path PropertyPath => new Expression.Path(new[] { BindableField });

        /// <summary>What a node shows of its row.</summary>
        [Browsable(false), DefaultValue(null)]
        public Expression.ValueCollection DisplayFields { get; set; }

        /// <summary>The attribute of a row that points at the row it is grouped under.</summary>
        [Browsable(false), DefaultValue(null)]
        public __n311cf7ddb24ca552cab15fc6.AttributeKey ParentProperty { get; set; }

        [Browsable(false), DefaultValue(null)]
        public VCLib.Expressions.LexemBuilder ChildrenCondition { get; set; }

        [Browsable(false), DefaultValue(null)]
        public VCLib.Common.Collections.SortList Sorting { get; set; }

        /// <summary>The control that edits the chosen row.</summary>
        [Browsable(false), DefaultValue(null)]
        public Control DetailsEditor { get; set; }

        [Browsable(false), DefaultValue(null)]
        public object SelectedItem
        {
            get => SelectedNode?.Tag;
            set => SelectedNode = Find(Nodes, value);
        }

        public event UserAddEventHandler AddItem;
        public event UserListEventHandler ItemsAdded;
        public event UserAddEventHandler BeforeRemove;
        public event UserListEventHandler ItemsRemoved;

        [DefaultValue(null)]
        public LinkLabel AddLink
        {
            get => addLink;
            set { if (addLink != null) addLink.LinkClicked -= OnAdd; addLink = value; if (value != null) value.LinkClicked += OnAdd; }
        }

        [DefaultValue(null)]
        public LinkLabel RemoveLink
        {
            get => removeLink;
            set { if (removeLink != null) removeLink.LinkClicked -= OnRemove; removeLink = value; if (value != null) value.LinkClicked += OnRemove; }
        }

        /// <summary>The form's handler adds the new rows; they join the tree.</summary>
        public void Add()
        {
            UserListModel args = new UserListModel();
            AddItem?.Invoke(this, args);
            List<EntityData> added = args.Items.Where(i => i != null).ToList();
            if (args.Cancel || added.Count == 0)
                return;
            Items.AddRange(added);
            Rebuild();
            ItemsAdded?.Invoke(this, Model(added));
        }

        /// <summary>Unless the form's handler cancels, the chosen row leaves the tree.</summary>
        public void Remove()
        {
            if (!(SelectedItem is EntityData row))
                return;
            UserListModel args = Model(new[] { row });
            BeforeRemove?.Invoke(this, args);
            if (args.Cancel)
                return;
            Items.Remove(row);
            Rebuild();
            ItemsRemoved?.Invoke(this, Model(new[] { row }));
        }

        private void OnAdd(object sender, LinkLabelLinkClickedEventArgs e) => Add();

        private void OnRemove(object sender, LinkLabelLinkClickedEventArgs e) => Remove();

        private static UserListModel Model(IEnumerable<EntityData> rows)
        {
            UserListModel model = new UserListModel();
            model.Items.AddRange(rows);
            return model;
        }

        /// <summary>Shows the rows, each under the row its parent attribute points at (when that row is in the tree).</summary>
        public void Rebuild()
        {
            Nodes.Clear();
            Dictionary<EntityData, TreeNode> nodes = Items.Distinct().ToDictionary(r => r, r => new TreeNode(Text(r)) { Tag = r });
            foreach (EntityData row in Items.Distinct())
            {
                EntityData parent = ParentProperty?.Evaluate(row) as EntityData;
                TreeNode parentNode = parent == null ? null : nodes.Where(n => ReferenceEquals(n.Key, parent) || (parent.Key != null && Equals(n.Key.Key, parent.Key))).Select(n => n.Value).FirstOrDefault();
                (parentNode != null && parentNode != nodes[row] ? parentNode.Nodes : Nodes).Add(nodes[row]);
            }
            ExpandAll();
        }

        private string Text(EntityData row)
        {
            object field = DisplayFields?.FirstOrDefault();
            object value = field is __n311cf7ddb24ca552cab15fc6.AttributeKey key ? key.Evaluate(row) : null;
            return Convert.ToString(value ?? row);
        }

        private static TreeNode Find(TreeNodeCollection nodes, object row)
        {
            foreach (TreeNode node in nodes)
            {
                if (Equals(node.Tag, row))
                    return node;
                TreeNode inner = Find(node.Nodes, row);
                if (inner != null)
                    return inner;
            }
            return null;
        }
    }

    public partial class DbcListView2
    {
        [DefaultValue(null)]
        public LinkLabel RemoveLink { get => DeleteLinkLabel; set => DeleteLinkLabel = value; }

        /// <summary>The collection attribute (of the form's entity) the list shows.</summary>
        [Browsable(false), DefaultValue(null)]
        public __n311cf7ddb24ca552cab15fc6.AttributeKey ItemsProperty { get => BindableField == null ? null : new __n311cf7ddb24ca552cab15fc6.AttributeKey(BindableField); set => BindableField = value?.Name; }
    }
}

namespace GEst.Expression
{
    /// <summary>Values and sub-queries whose selected values join the set.</summary>
    public partial class ValueCollection : List<object>
    {
        /// <summary>The values, a sub-query's being the values it selects.</summary>
        public List<object> Values() => this.SelectMany(v => v is Subquery query ? query.SelectValues() : new[] { v }).ToList();
    }

    /// <summary>The values of one attribute of the rows of an entity that meet the condition.</summary>
    public partial class Subquery : SubqueryCondition
    {
        public Subquery() : base(null, null)
        {
        }

        public string TableName { get => EntityName; set => EntityName = value; }

        public __n311cf7ddb24ca552cab15fc6.AttributeKey SelectField { get; set; }

        public IEnumerable<object> SelectValues() => new __naebf51706cd1bceaacb53499.DataQuery(EntityName, Filter).Execute().Select(row => SelectField.Evaluate(row)).Where(v => v != null).Select(v => v is EntityData e ? e.Key : v);

        /// <summary>The rows' selected values, one array per row.</summary>
        public object Execute() => SelectValues().Select(v => new[] { v }).ToList();
    }

    public partial class SubqueryCondition
    {
        private VCLib.Expressions.LexemBuilder builder;

        /// <summary>The condition the rows meet (of the builder the sub-query was made from).</summary>
        public Lexem Condition
        {
            get => Filter;
            set { Filter = value; if (builder != null) builder.Condition = value; }
        }

        public static explicit operator SubqueryCondition(VCLib.Expressions.LexemBuilder lexem) => lexem == null ? null : new SubqueryCondition(lexem.Source, lexem.Condition) { builder = lexem };
    }
}

namespace VCLib.Expressions
{
    public partial class LexemBuilder
    {
        /// <summary>Whether the rows are those NOT among the values.</summary>
        public bool Negate { get; set; }

        /// <summary>The column of the rows of Source whose values the row is compared with (Path).</summary>
        public __n311cf7ddb24ca552cab15fc6.AttributeKey LinkProperty { get => Path; set => Path = value; }
    }
}

namespace VCLib.Client
{
    /// <summary>The signed-in user and the edit of an entity in its form.</summary>
    public static partial class Client
    {
        /// <summary>The user (IDES.USERS) of the sign-in stand-in: the user who started the program, where the store has that user.</summary>
        public static EntityData CurrentUser => Core.Holders.CurrentUserProvider.GetCurrentUser();

        /// <summary>The entity once its form was saved (OK); null when it was cancelled.</summary>
        public static EntityData ProcessEntity(EntityData entity, bool modal, Form owner, VCLibDataForm parent, object path) => GEst.UI.EntityEditor.Edit(entity, modal, owner, parent, path);
    }

    public partial class DictionaryItem
    {
        /// <summary>The colour column of the rows.</summary>
        public string MarkName { get => AbbrColumnAlias; set => AbbrColumnAlias = value; }

        public string Title { get => Caption; set => Caption = value; }

        /// <summary>The columns of the choice list.</summary>
        public Attributes.AttributeSet Columns { get; set; }

        /// <summary>The row the user chose (with MultiSelect, the rows: null when none).</summary>
        public object ShowDialog(bool modal) => ShowSelector(modal);
    }

    public partial class VCLibDataForm
    {
        /// <summary>Marks the form changed.</summary>
        public void SetChanged() => SetModified();
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The entity as stored (an entity is read and changed as one instance).</summary>
        public EntityData Original => this;

        /// <summary>Takes the values of the other instance of the entity.</summary>
        public void Merge(EntityData other, object parameters)
        {
            if (other != null && !ReferenceEquals(other, this))
                foreach (string column in other.Record.Columns.ToList())
                    Record.Set(column, other.Record.Get(column));
        }
    }
}

namespace VCLib.Common.Collections
{
    public partial class SortItem
    {
        /// <summary>This order, then the path's.</summary>
        public SortItem[] ThenBy(__n311cf7ddb24ca552cab15fc6.AttributeKey path, bool ascending) => new[] { this, new SortItem(path, ascending) };
    }
}

namespace GEst.UI
{
    public partial class VCLibDateBox
    {
        /// <summary>Binds the box to the path of attributes (through the form's entity's references).</summary>
        public void Bind(GEst.Expression.Path path) => BindableField = path?.Text;
    }

    public partial class DbcTextBox
    {
        /// <summary>Binds the box to the path of attributes (through the form's entity's references).</summary>
        public void Bind(GEst.Expression.Path path) => BindableField = path?.Text;
    }
}

namespace Dates
{
    public partial class DateValue
    {
        /// <summary>The date the value holds.</summary>
        public System.DateTime Date
        {
            get { return Value == null ? default(System.DateTime) : System.Convert.ToDateTime(Value); }
            set { Value = value; }
        }
    }
}
