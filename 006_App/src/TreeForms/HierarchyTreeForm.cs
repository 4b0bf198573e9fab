/*
 * Shows the records of one table as a tree whose top-level nodes are the records with an empty
 * parent field, and either loads each node's children when it is first expanded or loads the whole
 * tree in one query. RebuildTree fills the tree, AddTreeNodes creates nodes, and nodeMap links
 * each record id to its node. TrackChanges uses that map to insert, rename, re-sort or remove
 * single nodes when change notifications arrive. Mouse handlers count clicks against a timer so a
 * double click opens or confirms the item instead of toggling expansion. NodeOrderComparer places
 * inserted or renamed nodes among their siblings by the form's sort order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;

namespace TreeForms {
  /// <summary>
  /// A form that shows the records of a hierarchical table as a tree.
  /// </summary>
  public partial class HierarchyTreeForm : BaseForm, IChangeTracker {
    /// <summary>
    /// When true, each node queries its children on first expansion; when false, RebuildTree asks
    /// for every level at once. The parameterless constructor sets it to true.
    /// </summary>
    private bool isLazy;
    /// <summary>
    /// When false, child and top-level queries get an extra LevelCondition; the parameterless
    /// constructor sets it to true, which leaves that condition out.
    /// </summary>
    private bool skipRootFilter;
    /// <summary>
    /// Maps a record Id to its TreeNode so change notifications can find nodes without walking the
    /// tree. RebuildTree clears it, and a later Id for the same record overwrites the earlier
    /// entry.
    /// </summary>
    private Hashtable nodeMap;
    private ItemGroup columnCache;
    private ItemGroup commandCollection;
    /// <summary>
    /// Maps a context menu item to the command entry that menuItem_Click runs.
    /// </summary>
    private Dictionary<Component, ItemEntry> commandMap;
    private bool forceModal;
    private FieldRef parentIdCache;
    private OrderSpec sortOrder;
    /// <summary>
    /// Number of mouse presses since clickTimer last fired; a value above 1 means a double click is
    /// in progress.
    /// </summary>
    private int clickCount;
    private string treeKey;
    private DictionaryItem context;

    #region Constructors -----------------------------------------------------
    /// <summary>
    /// Null constructor. Used when the form is to be instantiated as a descendant.
    /// </summary>
    public HierarchyTreeForm() {
      isLazy = true;
      skipRootFilter = true;
      nodeMap = new Hashtable();
      commandMap = new Dictionary<Component, ItemEntry>();
      InitializeComponent();
      // Makes the timer window equal to the system double-click time, so presses within it count
      // as one multi-click.
      clickTimer.Interval = SystemInformation.DoubleClickTime;
    }
    /// <summary>
    /// A constructor used when opening a form from the menu of this form.
    /// </summary>
    /// <param name="slfp"></param>
    /// <param name="modal"></param>
    public HierarchyTreeForm(DictionaryItem slfp, bool modal)
      : this() {
      // The parameterless constructor leaves context null; only this constructor sets it.
      context = slfp;
      forceModal = modal;
    }
    #endregion

    #region Properties -------------------------------------------------------
    public string GetDisplayName() {
      // The cast to TableBinding throws InvalidCastException if context is a different kind of
      // DictionaryItem.
      if (context != null && ((TableBinding)context).Caption != null) {
        return ((TableBinding)context).Caption;
      }
      return null;
    }
    public EntityInfo GetParentLink() {
      if (ParentEntityName != null) {
        return EntityInfo.Find(ParentEntityName);
      }
      return null;
    }
    public EntityInfo GetChildLink() {
      if (ChildEntityName != null) {
        return EntityInfo.Find(ChildEntityName);
      }
      return null;
    }
    public FieldRef GetParentRecord() {
      // Builds the field reference to the parent link's "ParentID" column once and caches it. It
      // returns null while no parent entity name is set.
      if (GetParentLink() != null && parentIdCache == null) {
        parentIdCache = new FieldRef(GetParentLink().Mapping.GetColumn("ParentID").ColumnName);
      }
      return parentIdCache;
    }
    public string GetTreeKey() {
      // Falls back to ParentEntityName until a key is set explicitly.
      return treeKey ?? ParentEntityName;
    }
    public void SetTreeKey(string value) {
      treeKey = value;
    }
    /// <summary>
    /// Gets the data of the selected tree item.
    /// </summary>
    public FormContext GetDataItem() {
      if (treeView.SelectedNode != null) {
        TreeNodeItem item = treeView.SelectedNode.Tag as TreeNodeItem;
        // Nodes without a TreeNodeItem tag, such as the root node or a lazy-load placeholder, give
        // null.
        if (item != null && item.Data2 != null) {
          return item.Data2;
        }
      }
      return null;
    }
    public OrderSpec GetSortOrder() {
      if (sortOrder == null) {
        // With no explicit order, items are sorted by the name field alone.
        sortOrder = new OrderSpec(FormContext.NameField, false);
      }
      return sortOrder;
    }
    public void SetSortOrder(OrderSpec value) {
      sortOrder = value;
    }
    #endregion

    #region Methods ----------------------------------------------------------

    #region BaseForm Members -------------------------------------------------
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override void SelectNodeForItem() {
      TreePathResult result = null;
      ArrayList path = null;
      if (GetParentLink() != null && GetChildLink() != null) {
        // Asks the server for the chain of ids that leads to ObjectId. The code reads it from the
        // last entry, which must be a top-level record, down to entry 0, which is the item itself.
        result = DataService.Request(ServerRequest.TreePath, GetParentLink().EntityType, GetChildLink().EntityType, ObjectId);
        if (result != null && result.Path != null && result.Path.Count > 0) {
          path = result.Path;
        }
      }
      try {
        // An error while rebuilding is reported and the method carries on with whatever nodes
        // exist.
        RebuildTree();
      } catch (Exception ex) {
        ExceptionHandler.Handle(ex);
      }
      if (path == null) {
        // With no path, the root node is selected instead.
        treeView.SelectedNode = treeView.Nodes[0];
        treeView.Focus();
        return;
      }
      TreeNode node = treeView.Nodes[0];
      // For example, path [C, B, A] finds A among the top-level nodes, loads and expands A to find
      // B, then does the same for B to find C. C itself is selected but not expanded. If an id is
      // not found, the walk stops at the deepest node reached.
      for (int i = path.Count - 1; i >= 0 && node != null; i--) {
        object id = path[i];
        TreeNode found = null;
        foreach (TreeNode child in node.Nodes) {
          TreeNodeItem item = child.Tag as TreeNodeItem;
          if (item != null && item.Data2 != null && item.Data2.Id.Equals(id)) {
            found = child;
            break;
          }
        }
        if (found == null) {
          break;
        }
        node = found;
        if (i > 0) {
          LoadChildren(node);
          node.Expand();
        }
      }
      treeView.SelectedNode = node;
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override string DisplayName {
      // Throws NullReferenceException when ChildEntityName is null, because GetChildLink then
      // returns null.
      get { return GetChildLink().DisplayName; }
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override ItemGroup Columns {
      get {
        AttributeSet attributes = null;
        // Columns load only once. Their attributes are merged into context's attribute set, which
        // is created if absent, so later queries also fetch those fields.
        if (columnCache == null) {
          LayoutHelper.LoadColumns(ParentEntityName, ObjectId, ref columnCache, ref attributes);
          if (context.Attributes == null) {
            context.Attributes = new AttributeSet();
          }
          context.Attributes.AddRange(attributes);
          ApplyColumns();
        }
        return columnCache;
      }
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override object ContextObject {
      get {
        if (GetDataItem() != null) {
          // Loads the form's attribute set into the selected item and makes it editable before
          // handing it out.
          GetDataItem().Load(BuildAttributeSet());
          GetDataItem().ReadOnly = false;
        }
        return GetDataItem();
      }
      set { throw new NotSupportedException(); }
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override ItemGroup Commands {
      get {
        if (commandCollection == null) {
          commandCollection = new ItemGroup();
          // Built once and holds a single default OK entry.
          commandCollection.Add(new ItemEntry(string.Empty, "DefaultCommandOK"));
        }
        return commandCollection;
      }
    }
    /// <summary>
    /// Gets a descriptor of the form.
    /// </summary>
    public override string Description {
      get {
        // Joins seven values with " | "; null parts come out as empty text and the last part is
        // always 0.
        return string.Format("{0} | {1} | {2} | {3} | {4} | {5} | {6}",
          ParentEntityName,
          ChildEntityName,
          context.Key,
          ObjectId,
          context.Filter == null ? null : context.Filter.ToString(),
          GetParentRecord() == null ? null : GetParentRecord().ToString(),
          0);
      }
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override object ExecuteCommand(ItemEntry entry) {
      FormCommand command = entry as FormCommand;
      if (command != null) {
        Dictionary<string, object> args;
        // When a record is selected, a create command is rebuilt around a new item of the process
        // target type. Its parent field points to the selected record, so the new record becomes
        // its child.
        if (command.CommandName == "COMMAND_CREATE" && GetDataItem() != null) {
          VCLib.Common.Process process = command.CreateProcess();
          FormContext newItem = FormContext.Create(EntityInfo.Find((string)process.Target).EntityType, true);
          newItem[GetParentRecord()] = GetDataItem();
          process.Context = newItem;
          command = new FormCommand(command.Text, process);
        }
        args = new Dictionary<string, object>();
        // Only create and open-form commands get the ForceModal flag.
        if (command.CommandName == "COMMAND_CREATE" || command.CommandName == "COMMAND_OPEN_FORM") {
          args.Add("ForceModal", forceModal);
        }
        if (command != null) {
          // Other commands need a selection; create also runs without one and then receives a null
          // item.
          if (GetDataItem() != null || command.CommandName == "COMMAND_CREATE") {
            command.Execute(GetDataItem(), args, null);
          }
        }
      }
      return null;
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override FormCommand BuildCommandArgs() {
      return context.GetCommand();
    }
    /// <summary>
    /// See the base class for more details.
    /// </summary>
    public override string CustomTitle {
      get { return ((TableBinding)context).CustomTitle; }
      set { ((TableBinding)context).CustomTitle = value; }
    }

    #endregion

    /// <summary>
    /// Reloads the top level of the tree.
    /// </summary>
    public virtual void RebuildTree() {
      // The map is cleared first so ids from the previous build do not point at removed nodes.
      nodeMap.Clear();
      treeView.Nodes[0].Nodes.Clear();
      EntityQuery query = EntityQuery.Create(ParentEntityName);
      DataSession filter = new DataSession(GroupOperator.And);
      // The parent field equal to null limits the query to top-level records.
      filter.Add(new EqualCondition(GetParentRecord(), new ConstantExpression(null)));
      if (ParentEntityName == ChildEntityName && !skipRootFilter) {
        filter.Add(new LevelCondition(ParentEntityName, null, BoundKind.Open, 0, BoundKind.Closed, 1));
      }
      if (context != null && context.Filter != null) {
        filter.Add(context.Filter);
      }
      query.Filter = filter;
      query.OrderBy = new ExpressionCollection(1);
      query.Include(BuildAttributeSet());
      // Nested-set columns are requested because TreeNodeItem reads them to decide whether a node
      // is a leaf.
      if (GetParentLink().IsTree()) {
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("LeftIndex").ColumnName));
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("RightIndex").ColumnName));
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("TreeLevel").ColumnName));
      }
      query.OrderBy = GetSortOrder().Fields;
      // Copies the per-key descending flags so each sort key keeps its own direction.
      bool[] descending = new bool[GetSortOrder().Descending.Count];
      GetSortOrder().Descending.CopyTo(descending, 0);
      query.Directions = SortDirections.FromFlags(descending);
      if (!isLazy) {
        // In eager mode a recursive children subtree expression is added. Each returned item then
        // carries its descendants under Relations["Children"], which AddTreeNodes walks.
        query.Attributes.AddRange(new ExpressionCollection(new QueryExpression[] {
          new SubtreeExpression(TreeAxis.Children, TreeScope.Recursive, ParentEntityName == ChildEntityName ? 1 : 0, GetSortOrder().Fields, SortDirections.FromFlags(descending)),
          FormContext.NameField }));
      }
      SelectedGroup items = query.Execute();
      AddTreeNodes(treeView.Nodes[0].Nodes, items, null);
    }
    /// <summary>
    /// Adds a node for each item of the list to the node collection.
    /// </summary>
    protected virtual void AddTreeNodes(TreeNodeCollection nodes, IList items, FormContext parent) {
      // Top-level calls pass a query result (SelectedGroup) and a null parent. Recursive calls
      // pass the parent's "Children" relation (EntityList). Passing the other type throws
      // InvalidCastException.
      for (int i = 0; i < items.Count; i++) {
        FormContext item;
        if (parent == null) {
          item = ((SelectedGroup)items)[i];
        } else {
          item = ((EntityList)items)[i];
        }
        TreeNode node = new TreeNode(item.Caption);
        // Each node shares the root node's context menu.
        node.ContextMenuStrip = treeView.Nodes[0].ContextMenuStrip;
        nodes.Add(node);
        nodeMap[item.Id] = node;
        TreeNodeItem treeItem = CreateTreeItem(item);
        node.Tag = treeItem;
        // Leaves are already marked loaded by CreateTreeItem. Other nodes count as loaded only in
        // eager mode.
        if (!treeItem.IsLoaded) {
          treeItem.IsLoaded = !isLazy;
        }
        if (isLazy) {
          if (!treeItem.IsLoaded && !treeItem.IsLeaf) {
            // An empty placeholder child makes the node expandable; LoadChildren replaces it on
            // first expansion.
            node.Nodes.Add(new TreeNode(string.Empty));
          }
        } else {
          AddTreeNodes(node.Nodes, (IList)item.Relations["Children"], item);
        }
      }
    }
    /// <summary>
    /// Creates the tag object of a tree node.
    /// </summary>
    protected virtual TreeNodeItem CreateTreeItem(FormContext item) {
      TreeNodeItem treeItem = new TreeNodeItem(item);
      // A leaf has nothing to fetch, so it starts as loaded.
      if (treeItem.IsLeaf) {
        treeItem.IsLoaded = true;
      }
      return treeItem;
    }
    /// <summary>
    /// Loads the direct children of the given tree item.
    /// </summary>
    protected virtual SelectedGroup BuildChildQuery(TreeNodeItem node) {
      if (node.IsLeaf) {
        // Returns null for a leaf, and callers must handle that.
        return null;
      }
      EntityQuery query = EntityQuery.Create(ParentEntityName);
      DataSession filter = new DataSession(GroupOperator.And);
      if (!skipRootFilter) {
        filter.Add(new LevelCondition(ParentEntityName, null, BoundKind.Open, 0, BoundKind.Closed, 1));
      }
      // Restricts the query to records whose parent field equals this node's record.
      filter.Add(new EqualCondition(GetParentRecord(), new ObjectExpression(node.Data2, null)));
      if (context != null && context.Filter != null) {
        filter.Add(context.Filter);
      }
      query.Filter = filter;
      query.Include(BuildAttributeSet());
      query.OrderBy = GetSortOrder().Fields;
      bool[] descending = new bool[GetSortOrder().Descending.Count];
      GetSortOrder().Descending.CopyTo(descending, 0);
      query.Directions = SortDirections.FromFlags(descending);
      if (GetParentLink().IsTree()) {
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("LeftIndex").ColumnName));
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("RightIndex").ColumnName));
        query.Attributes.Add(new FieldRef(GetParentLink().Mapping.GetColumn("TreeLevel").ColumnName));
      }
      return query.Execute();
    }
    private void LoadChildren(TreeNode node) {
      TreeNodeItem item = node.Tag as TreeNodeItem;
      // Runs only once per node in lazy mode. The wait cursor set here is reset by the caller's
      // finally block in treeView_BeforeExpand.
      if (isLazy && item != null && !item.IsLoaded) {
        MainWindow.Instance.Cursor = Cursors.WaitCursor;
        SelectedGroup children = BuildChildQuery(item);
        if (children != null && children.Count > 0) {
          AddTreeNodes(node.Nodes, children, null);
        }
        // The placeholder was added before any real children, and AddTreeNodes appends at the end,
        // so index 0 is still the placeholder. This step also runs when the query returns no
        // children, leaving the node empty.
        node.Nodes[0].Remove();
        item.IsLoaded = true;
      }
    }
    private AttributeSet BuildAttributeSet() {
      // Collects the fields every tree query needs: the name, the parent link, the nested-set
      // columns, the context's attributes, and every field the sort keys read, so
      // NodeOrderComparer can evaluate them.
      AttributeSet attributes = new AttributeSet();
      attributes.Add(FormContext.NameField);
      attributes.Add(GetParentRecord());
      attributes.Add(new FieldRef("TreeLevel"));
      attributes.Add(new FieldRef("LeftIndex"));
      attributes.Add(new FieldRef("RightIndex"));
      if (context != null) {
        attributes.AddRange(context.Attributes);
      }
      foreach (QueryExpression field in GetSortOrder().Fields) {
        attributes.AddRange(field.GetAttributes(null));
      }
      return attributes;
    }
    private void ResetContextMenu() {
      UpdateContextMenu(Commands);
    }
    private void menuItem_Click(object sender, EventArgs e) {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      if (item != null) {
        // Throws KeyNotFoundException for a menu item that was never registered in commandMap.
        RunCommand(commandMap[item]);
      }
    }
    private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
      // During a double click the second expand or collapse is cancelled, so the click opens the
      // item instead.
      if (clickCount > 1) {
        e.Cancel = true;
        return;
      }
      try {
        LoadChildren(e.Node);
      } catch (Exception ex) {
        ExceptionHandler.Handle(ex);
      } finally {
        MainWindow.Instance.Cursor = Cursors.Default;
      }
    }
    private void treeView_MouseDown(object sender, MouseEventArgs e) {
      // Restarting the timer on every press measures the double-click window from the latest
      // press.
      clickTimer.Stop();
      clickTimer.Start();
      clickCount++;
      try {
        TreeNode node = treeView.GetNodeAt(e.X, e.Y);
        if (node != null) {
          // Selects the node under the cursor first, so GetDataItem and the right-click menu refer
          // to the clicked node.
          treeView.SelectedNode = node;
        }
        if ((e.Button & MouseButtons.Right) != 0) {
          ItemGroup menu = Commands.Clone();
          if (GetDataItem() != null) {
            // With a selection, the menu shows that item's commands. Otherwise a clone of the form
            // commands is used with selection-dependent entries disabled, so the shared collection
            // is left unchanged.
            menu = GetDataItem().GetCommands(ObjectId);
          } else {
            foreach (ItemEntry entry in commandMap.Values) {
              FormCommand command = entry as FormCommand;
              if (command != null && command.RequiresSelection) {
                menu[command.Key].Enabled = false;
              }
            }
          }
          UpdateContextMenu(menu);
        }
      } catch (Exception ex) {
        ExceptionHandler.Handle(ex);
      }
    }
    private void treeView_MouseMove(object sender, MouseEventArgs e) {
      try {
        // Holding the left button over a selected item starts a link drag carrying a copy of the
        // item.
        if ((e.Button & MouseButtons.Left) != 0 && GetDataItem() != null) {
          FormContext item = GetDataItem().Copy();
          ContextDataObject data = new ContextDataObject(item);
          DoDragDrop(data, DragDropEffects.Link);
        }
      } catch (Exception ex) {
        ExceptionHandler.Handle(ex);
      }
    }
    private void treeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e) {
      if (clickCount > 1) {
        e.Cancel = true;
        return;
      }
    }
    private void clickTimer_Tick(object sender, EventArgs e) {
      // Ends the double-click window, so later presses count from zero again.
      clickCount = 0;
      clickTimer.Stop();
    }
    private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
      // In a modal picker, a double click confirms the choice; otherwise it opens the item's form.
      if (forceModal) {
        ConfirmSelection();
        return;
      }
      RunCommand(Commands[FormContext.OpenFormCommand]);
    }

    #region IChangeTracker Members -------------------------------------------
    /// <summary>
    /// Returns one name when parent and child entity are the same, otherwise two, with the parent
    /// first.
    /// </summary>
    public virtual List<string> GetEntitiesToTrack() {
      List<string> entities = new List<string>();
      entities.Add(GetParentLink().Name);
      if (!entities.Contains(GetChildLink().Name)) {
        entities.Add(GetChildLink().Name);
      }
      return entities;
    }
    public virtual void TrackChanges(ChangeSet changes) {
      // Changes are grouped by action kind, then entity name, then record ids. Only ids of the
      // parent link's entity are applied to the tree.
      if (changes != null && changes.Count != 0) {
        List<string> tracked = GetEntitiesToTrack();
        foreach (KeyValuePair<string, EntityChanges> action in changes) {
          if (action.Value != null && action.Value.Count > 0) {
            foreach (KeyValuePair<string, IdList> entity in action.Value) {
              string entityName = entity.Key;
              if (tracked.Contains(entityName) && GetParentLink().Name.Equals(entityName)) {
                List<object> ids = entity.Value;
                if (action.Key == "KERNEL_INSERT") {
                  foreach (object id in ids) {
                    FormContext item = FormContext.Get(entityName, id);
                    item.Load(BuildAttributeSet());
                    item.Reload();
                    TreeNode parentNode = null;
                    // A null parent means a top-level record, which goes under the root node. A
                    // parent with no node in nodeMap is not shown, so the insert is skipped.
                    FormContext parent = (FormContext)item[GetParentRecord()];
                    if (parent != null) {
                      TreeNode found = nodeMap[parent.Id] as TreeNode;
                      if (found != null) {
                        parentNode = found;
                      }
                    } else {
                      parentNode = treeView.Nodes[0];
                    }
                    if (parentNode != null) {
                      // In lazy mode an insert under an unloaded parent is skipped, because
                      // expanding that parent later queries it anyway. The root node has no tag
                      // and always takes inserts.
                      if (!isLazy || parentNode.Tag == null || ((TreeNodeItem)parentNode.Tag).IsLoaded) {
                        TreeNode node = new TreeNode(item.Caption);
                        node.ContextMenuStrip = treeView.Nodes[0].ContextMenuStrip;
                        TreeNodeItem treeItem = CreateTreeItem(item);
                        treeItem.IsLoaded = true;
                        node.Tag = treeItem;
                        // Sorts the new item together with the existing siblings and inserts at
                        // its sorted position. For example, siblings B and D sorted by name with
                        // new item C give [B, C, D], so C goes in at index 1.
                        NodeOrderComparer comparer = new NodeOrderComparer(GetSortOrder());
                        List<FormContext> siblings = new List<FormContext>();
                        siblings.Add(treeItem.Data2);
                        foreach (TreeNode sibling in parentNode.Nodes) {
                          siblings.Add(((TreeNodeItem)sibling.Tag).Data2);
                        }
                        siblings.Sort(comparer);
                        parentNode.Nodes.Insert(siblings.IndexOf(treeItem.Data2), node);
                        nodeMap[item.Id] = node;
                      }
                    }
                  }
                  continue;
                }
                foreach (object id in ids) {
                  // Ids that have no node in the tree are ignored.
                  TreeNode node = (TreeNode)nodeMap[id];
                  if (node != null) {
                    TreeNodeItem treeItem = (TreeNodeItem)node.Tag;
                    string kind = action.Key;
                    if (kind != null) {
                      if (kind == "KERNEL_UPDATE") {
                        treeItem.Data2.Load(BuildAttributeSet());
                        treeItem.Data2.Reload();
                        node.Text = treeItem.Data2.Caption;
                        TreeNode parentNode = node.Parent;
                        if (parentNode == null) {
                          // Without a parent node there is nothing to re-sort; continue moves to
                          // the next id.
                          continue;
                        }
                        NodeOrderComparer comparer = new NodeOrderComparer(GetSortOrder());
                        List<FormContext> siblings = new List<FormContext>();
                        // The list holds the updated item twice, once added here and once from the
                        // loop, and IndexOf finds the first copy. For example, with siblings A, X,
                        // C and X renamed to B, the sorted list is [A, B, B, C] and the index is
                        // 1. After X is removed, inserting it at 1 gives A, X, C.
                        siblings.Add(treeItem.Data2);
                        foreach (TreeNode sibling in parentNode.Nodes) {
                          siblings.Add(((TreeNodeItem)sibling.Tag).Data2);
                        }
                        siblings.Sort(comparer);
                        parentNode.Nodes.Remove(node);
                        parentNode.Nodes.Insert(siblings.IndexOf(treeItem.Data2), node);
                      } else if (kind == "KERNEL_DELETE") {
                        // Removing the node also removes its subtree from the view, but only this
                        // id leaves nodeMap.
                        node.Remove();
                        nodeMap.Remove(id);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    #endregion

    protected override void Dispose(bool disposing) {
      // Disposes the resources container before the base form cleans up.
      if (disposing && resources != null) {
        resources.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// The tag object of a tree node.
    /// </summary>
    public class TreeNodeItem {
      public FormContext Data2;
      public bool IsLeaf;
      public int TreeLevel;
      public bool IsLoaded;

      /// <summary>
      /// Reads the nested-set columns of the record. The unboxing casts require each value to be a
      /// boxed int.
      /// </summary>
      public TreeNodeItem(FormContext data) {
        Data2 = data;
        Data2.Link.IsTree();
        TreeLevel = (int)Data2[new FieldRef(Data2.Link.Mapping.GetColumn("TreeLevel").ColumnName)];
        int left = (int)Data2[new FieldRef(Data2.Link.Mapping.GetColumn("LeftIndex").ColumnName)];
        int right = (int)Data2[new FieldRef(Data2.Link.Mapping.GetColumn("RightIndex").ColumnName)];
        // In a nested set, a record with no descendants has RightIndex = LeftIndex + 1. For
        // example, left 4 and right 5 is a leaf, while left 4 and right 9 encloses two
        // descendants.
        IsLeaf = left == right - 1;
      }
    }

    /// <summary>
    /// Compares tree items by the sort order of the form.
    /// </summary>
    public class NodeOrderComparer : IComparer<FormContext> {
      private OrderSpec sortKeys;

      public NodeOrderComparer(OrderSpec orderBy) {
        sortKeys = orderBy;
      }
      /// <summary>
      /// Both items must be non-null, otherwise ArgumentException is thrown.
      /// </summary>
      public int Compare(FormContext x, FormContext y) {
        FormContext left = x;
        FormContext right = y;
        if (left == null || right == null) {
          throw new ArgumentException("Типы сравниваемых значений недопустимы.");
        }
        int result = 0;
        // Compares key by key, and the first key that differs decides the result. If all keys are
        // equal, the result is 0.
        for (int i = 0; i < sortKeys.Fields.Count; i++) {
          QueryExpression field = sortKeys.Fields[i];
          object leftValue = field.Evaluate(left, null);
          // ObjectField results are unwrapped so the comparison uses their underlying value.
          if (leftValue is ObjectField) {
            leftValue = ((ObjectField)leftValue).Value;
          }
          object rightValue = field.Evaluate(right, null);
          if (rightValue is ObjectField) {
            rightValue = ((ObjectField)rightValue).Value;
          }
          if (leftValue != null && rightValue != null) {
            IComparable leftComparable = leftValue as IComparable;
            IComparable rightComparable = rightValue as IComparable;
            if (leftComparable == null || rightComparable == null) {
              // Non-null values that do not implement IComparable throw ArgumentException.
              throw new ArgumentException("Объект не поддерживает интерфейс IComparable.");
            }
            result = leftComparable.CompareTo(rightComparable);
          } else if (leftValue != null) {
            // A null value sorts before a non-null one.
            result = 1;
          } else if (rightValue != null) {
            result = -1;
          }
          if (result != 0) {
            // Descending keys flip the sign; for example, names "B" against "A" give 1 ascending
            // and -1 descending.
            if (sortKeys.Descending[i]) {
              result *= -1;
            }
            break;
          }
        }
        return result;
      }
    }
  }
}
