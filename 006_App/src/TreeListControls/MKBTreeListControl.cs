/*
 * Shows records of an entity as a WinForms tree grouped by their parent field, sorted by code.
 * LoadRootNodes queries the parentless records and hands them to CreateTreeNodeCollection, which
 * builds nodes, registers each in nodeMap by key and tags it with NodeData. In one-level mode,
 * children come later from CreateNodeData, which queries records whose parent is a node's key.
 * Otherwise the root query also fetches descendants, and the nodes are built recursively from each
 * item's "Children" value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IDES.Entities;
using VC.Entities;
using VC.Entities.Expressions;
using VC.Expressions;
using VC.Library;
using VC.Library.Client;
using VC.Library.WinForms;
using VC.Library.WinForms.Controls;

namespace TreeListControls
{
	public partial class MKBTreeListControl : TreeListControlBase
	{
		public MKBTreeListControl()
		{
			this.InitializeComponent();
		}

		public MKBTreeListControl(string entityName, bool modal)
			: base(entityName, modal)
		{
			this.InitializeComponent();
		}

		public override void OnInitialize()
		{
			base.OnInitialize();
			this.components.Visible = false;
		}

		protected override EntityField GetItemType()
		{
			return MKBFields.Parent;
		}

		protected override SelectedGroup CreateNodeData(NodeData e)
		{
			// The root has no record of its own; its children come from LoadRootNodes.
			if (e.IsRoot)
			{
				return null;
			}

			EntityQuery query = new EntityQuery(this.EntityName);
			DataSession criteria = new DataSession();
			criteria.Add(new EqualCriteria(MKBFields.Parent, new ConstantValue(e.Key, null)));
			query.Criteria = criteria;
			SortFieldList sortFields = new SortFieldList(1);
			sortFields.Add(MKBFields.Code);
			query.OrderBy = sortFields;
			query.Fields.Add(MKBFields.Name);
			// Nested-set columns and the parent are fetched only when the entity defines
			// nested-set fields.
			if (this.nestedSetFields.IsDefined)
			{
				query.Fields.Add(this.nestedSetFields.Fields["LeftIndex"].Name);
				query.Fields.Add(this.nestedSetFields.Fields["RightIndex"].Name);
				query.Fields.Add(this.nestedSetFields.Fields["TreeLevel"].Name);
				query.Fields.Add(MKBFields.Parent);
			}

			return query.Execute();
		}

		protected override void CreateTreeNodeCollection(TreeNodeCollection rootTreeNodeCollection, IList<FormContext> items, FormContext parent)
		{
			for (int i = 0; i < items.Count; i++)
			{
				FormContext item;
				// A null parent means items is the top-level query result; otherwise it is a
				// parent's "Children" collection, so the cast depends on it.
				if (parent == null)
				{
					item = ((SelectedGroup)items)[i];
				}
				else
				{
					item = ((ContextCollection)items)[i];
				}

				TreeNode treeNode = new TreeNode(item.GetAttribValueStr(MKBFields.Name));
				rootTreeNodeCollection.Add(treeNode);
				this.nodeMap.Add(item.PrincipalKeyID, treeNode);
				NodeData nodeData = this.GetNodeData(item);
				treeNode.Tag = nodeData;
				// In full-tree mode, nodes count as filled because their children are built below.
				// In one-level mode they stay unfilled until loaded.
				if (!nodeData.IsFilled)
				{
					nodeData.IsFilled = !this.IsOneLevelTree;
				}

				if (this.IsOneLevelTree)
				{
					if (!nodeData.IsFilled && !nodeData.IsRoot)
					{
						// The empty child gives an unloaded node an expand marker before its real
						// children exist.
						treeNode.Nodes.Add(new TreeNode(string.Empty));
					}
				}
				else
				{
					this.CreateTreeNodeCollection(treeNode.Nodes, (IList<FormContext>)item.Values["Children"], item);
				}
			}
		}

		public override void LoadRootNodes()
		{
			// Clearing nodeMap and the existing nodes first keeps a reload from registering keys
			// twice.
			this.nodeMap.Clear();
			this.treeView.Nodes[0].Nodes.Clear();
			EntityQuery query = new EntityQuery(this.EntityName);
			DataSession criteria = new DataSession();
			criteria.Add(new EqualCriteria(MKBFields.Parent, new ConstantValue(null)));
			// When the entity is its own hierarchy entity, the roots are further limited to tree
			// level 0.
			if (this.EntityName == this.HierarchyEntityName)
			{
				criteria.Add(new HierarchyCriteria(this.EntityName, null, BoundKind.Inclusive, 0, BoundKind.Exclusive, 1));
			}

			query.Criteria = criteria;
			query.Fields.Add(MKBFields.Name);
			if (this.nestedSetFields.IsDefined)
			{
				query.Fields.Add(this.nestedSetFields.Fields["LeftIndex"].Name);
				query.Fields.Add(this.nestedSetFields.Fields["RightIndex"].Name);
				query.Fields.Add(this.nestedSetFields.Fields["TreeLevel"].Name);
				query.Fields.Add(MKBFields.Parent);
			}

			if (!this.IsOneLevelTree)
			{
				// Full-tree mode pulls each root's descendants with their names in the same query.
				query.Fields.Add(
					new ConcatExpression(
						new QueryExpression[]
						{
							new HierarchyExpression(
								HierarchyDirection.Down,
								HierarchyScope.Descendants,
								(this.EntityName == this.HierarchyEntityName) ? 1 : 0,
								this.KeyField,
								this.ParentField),
							MKBFields.Name
						}));
			}

			SortFieldList sortFields = new SortFieldList(1);
			sortFields.Add(MKBFields.Code);
			query.OrderBy = sortFields;
			SelectedGroup rootItems = query.Execute();
			this.CreateTreeNodeCollection(this.treeView.Nodes[0].Nodes, rootItems, null);
		}

		private void InitializeComponent()
		{
			this.components.SuspendLayout();
			this.SuspendLayout();
			this.treeView.BackColor = SystemColors.Window;
			this.treeView.FullRowSelect = true;
			this.Name = "MKBTreeListControl";
			this.components.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
