// Stand-in for the vendor's tree list control (VC.Library.WinForms.Controls.TreeListControlBase) and
// the query pieces it is used with (VC.Entities, VC.Entities.Expressions): a user control with a tree
// of an entity's rows under one root node, whose top rows it reads first (LoadRootNodes) and whose
// children it reads when a node is expanded (CreateNodeData, then CreateTreeNodeCollection).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace VC.Entities
{
    /// <summary>An attribute (column) of the rows of an entity.</summary>
    [Serializable]
    public partial class EntityField : GEst.UI.FieldRef
    {
        public EntityField(string name) : base(name)
        {
        }
    }

    /// <summary>The fields a query is ordered by.</summary>
    public partial class SortFieldList : GEst.UI.ExpressionCollection
    {
        public SortFieldList(int capacity) : base(capacity)
        {
        }
    }

    /// <summary>Rows read along with a row (its children).</summary>
    public partial class ContextCollection : List<EntityData>
    {
        public ContextCollection(IEnumerable<EntityData> rows) : base(rows)
        {
        }
    }

    /// <summary>The fields a query reads (the stand-in reads whole rows).</summary>
    public partial class QueryFieldList : List<object>
    {
    }
}

namespace VC.Entities.Expressions
{
    /// <summary>The condition that a row lies between the bounds of depth below the root (no root: below the top of the tree, whose rows have depth 0).</summary>
    [Serializable]
    public partial class HierarchyCriteria : AttributeKey
    {
        private readonly string entityName;
        private readonly object root;
        private readonly GEst.UI.BoundKind lowerKind, upperKind;
        private readonly int lower, upper;

        public HierarchyCriteria(string entityName, object root, GEst.UI.BoundKind lowerKind, int lower, GEst.UI.BoundKind upperKind, int upper) : base("", new string[0])
        {
            this.entityName = entityName;
            this.root = root;
            this.lowerKind = lowerKind;
            this.lower = lower;
            this.upperKind = upperKind;
            this.upper = upper;
        }

        public override object Evaluate(object target)
        {
            int depth = 0;
            EntityData row = target as EntityData;
            if (root == null)
            {
                for (object parent = row?.Record.Get("ParentID"); parent != null && depth < 1000; depth++)
                {
                    row = DataStore.Current.Find(row.Definition, parent);
                    parent = row?.Record.Get("ParentID");
                }
            }
            else
            {
                depth = -1;
                for (int steps = 0; row != null && steps < 1000; steps++)
                {
                    if (Equals(row.Key, root))
                    {
                        depth = steps;
                        break;
                    }
                    object parent = row.Record.Get("ParentID");
                    row = parent == null ? null : DataStore.Current.Find(row.Definition, parent);
                }
                if (depth < 0)
                    return false;
            }
            return (lowerKind == GEst.UI.BoundKind.Open ? depth > lower : depth >= lower) && (upperKind == GEst.UI.BoundKind.Open ? depth < upper : depth <= upper);
        }
    }

    public enum HierarchyDirection
    {
        Down,
        Up,
    }

    public enum HierarchyScope
    {
        Children,
        Descendants,
    }

    /// <summary>The rows below a row (its descendants, through the parent field) that a query brings along.</summary>
    [Serializable]
    public partial class HierarchyExpression : GEst.UI.QueryExpression
    {
        public HierarchyDirection Direction { get; }

        public HierarchyScope Scope { get; }

        public HierarchyExpression(HierarchyDirection direction, HierarchyScope scope, int startLevel, GEst.UI.QueryExpression keyField, GEst.UI.QueryExpression parentField) : base("Children")
        {
            Direction = direction;
            Scope = scope;
        }
    }

    /// <summary>Expressions read one after the other (a subtree and the fields of its rows).</summary>
    [Serializable]
    public partial class ConcatExpression : GEst.UI.QueryExpression
    {
        public GEst.UI.QueryExpression[] Parts { get; }

        public ConcatExpression(GEst.UI.QueryExpression[] parts) : base(parts.Length == 0 ? "" : parts[0].Text)
        {
            Parts = parts;
        }
    }
}

namespace VC.Library.WinForms.Controls
{
    /// <summary>What a tree node holds: the row's key, whether it is the root and whether its children are read.</summary>
    public partial class NodeData
    {
        public object Key { get; }

        public bool IsRoot { get; }

        public bool IsFilled { get; set; }

        public NodeData(object key, bool isRoot)
        {
            Key = key;
            IsRoot = isRoot;
        }
    }

    /// <summary>The nested-set columns of an entity (LeftIndex, RightIndex, TreeLevel), when it has them.</summary>
    public partial class NestedSetFields
    {
        private readonly Definitions.EntityDefinition definition;

        public NestedSetFields(Definitions.EntityDefinition definition)
        {
            this.definition = definition;
        }

        public bool IsDefined => definition != null && new[] { "LeftIndex", "RightIndex", "TreeLevel" }.All(c => definition.GetAttribute(c) != null);

        public IReadOnlyDictionary<string, VC.Entities.EntityField> Fields => new[] { "LeftIndex", "RightIndex", "TreeLevel" }.ToDictionary(c => c, c => new VC.Entities.EntityField(c));
    }

    /// <summary>A tree of an entity's rows under one root node.</summary>
    public abstract partial class TreeListControlBase : UserControl
    {
        /// <summary>The control's tool panel (above the tree).</summary>
        protected Panel components = new Panel { Dock = DockStyle.Top, Height = 0 };

        protected TreeView treeView = new TreeView { Dock = DockStyle.Fill, Name = "treeView" };

        /// <summary>The nodes by the key of their row.</summary>
        protected Dictionary<object, TreeNode> nodeMap = new Dictionary<object, TreeNode>();

        protected NestedSetFields nestedSetFields;

        protected TreeListControlBase() : this(null, false)
        {
        }

        protected TreeListControlBase(string entityName, bool modal)
        {
            EntityName = entityName;
            HierarchyEntityName = entityName;
            IsModal = modal;
            nestedSetFields = new NestedSetFields(entityName == null ? null : Definitions.EntityDefinition.Get(entityName));
            treeView.Nodes.Add(new TreeNode(entityName ?? "") { Tag = new NodeData(null, true) });
            treeView.BeforeExpand += (s, e) => ExpandNode(e.Node);
            Controls.Add(treeView);
            Controls.Add(components);
        }

        public string EntityName { get; set; }

        /// <summary>The entity whose rows form the tree's levels.</summary>
        public string HierarchyEntityName { get; set; }

        public bool IsModal { get; }

        /// <summary>Whether the tree reads one level at a time (children when a node is expanded).</summary>
        public bool IsOneLevelTree { get; set; } = true;

        public VC.Entities.EntityField KeyField => new VC.Entities.EntityField(Definitions.EntityDefinition.Get(EntityName).KeyAttribute.Name);

        public VC.Entities.EntityField ParentField => new VC.Entities.EntityField(GetItemType().Name);

        public TreeView TreeView => treeView;

        /// <summary>The row of the selected node, or null.</summary>
        public EntityData SelectedItem => (treeView.SelectedNode?.Tag as NodeData)?.Key is object key ? DataStore.Current.Find(Definitions.EntityDefinition.Get(EntityName), key) : null;

        /// <summary>Reads the top rows into the tree.</summary>
        public virtual void OnInitialize()
        {
            LoadRootNodes();
            treeView.Nodes[0].Expand();
        }

        /// <summary>The field that holds a row's parent.</summary>
        protected abstract AttributeKey GetItemType();

        /// <summary>The children of the node's row (null: none to read).</summary>
        protected abstract VCLib.Client.SelectedGroup CreateNodeData(NodeData node);

        protected abstract void CreateTreeNodeCollection(TreeNodeCollection nodes, IList<EntityData> items, EntityData parent);

        public abstract void LoadRootNodes();

        protected NodeData GetNodeData(EntityData item) => new NodeData(item.Key, false);

        private void ExpandNode(TreeNode node)
        {
            if (!(node.Tag is NodeData data) || data.IsFilled || data.IsRoot)
                return;
            data.IsFilled = true;
            node.Nodes.Clear();
            VCLib.Client.SelectedGroup children = CreateNodeData(data);
            if (children != null)
                CreateTreeNodeCollection(node.Nodes, children, null);
        }
    }
}

namespace VC.Expressions { }
namespace VC.Library { }
namespace VC.Library.Client { }
namespace VC.Library.WinForms { }

namespace GEst.Expression
{
    public partial class ConstantValue
    {
        public ConstantValue(object value, object type) : base(value)
        {
        }
    }
}

namespace QueryModel
{
    public partial class EntityQuery
    {
        /// <summary>The condition of the rows.</summary>
        public object Criteria { get => Condition; set => Condition = value; }

        /// <summary>The fields read with the rows (the stand-in reads whole rows).</summary>
        public VC.Entities.QueryFieldList Fields { get; } = new VC.Entities.QueryFieldList();
    }
}

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The text of the attribute's value.</summary>
        public string GetAttribValueStr(AttributeKey attribute) => Convert.ToString(attribute.Evaluate(this) is DataValue cell ? cell.Value : attribute.Evaluate(this)) ?? "";

        /// <summary>The row's key.</summary>
        public object PrincipalKeyID => Key;

    }
}

namespace VC.Entities
{
    /// <summary>The values read with a row.</summary>
    public static partial class RowValueExtensions
    {
        extension(EntityData row)
        {
            /// <summary>The values read with the row: "Children" are the rows whose parent it is.</summary>
            public RowValues Values => new RowValues(row);
        }
    }

    public partial class RowValues
    {
        private readonly EntityData row;

        public RowValues(EntityData row)
        {
            this.row = row;
        }

        public object this[string name] => name == "Children"
            ? new ContextCollection(DataStore.Current.Select(row.Definition, r => Equals(r.Get("ParentID"), row.Key)))
            : (object)row.Record.Get(name);
    }
}
