using System;
using System.Windows.Forms;
using GEst.UI;

namespace TreeForms {
  // The half of HierarchyTreeForm that no file held: its controls (the tree with its root node and
  // context menu, the double-click timer), the entities it shows and the record it opens at, and the
  // context menu built from a group of commands.
  public partial class HierarchyTreeForm {
    private System.ComponentModel.IContainer resources;
    private TreeView treeView;
    private Timer clickTimer;
    private ContextMenuStrip contextMenu;
    private string parentEntityName;
    private string childEntityName;

    /// <summary>The entity whose rows are the tree's nodes (the dictionary's).</summary>
    public string ParentEntityName {
      get { return parentEntityName ?? (context == null ? null : context.ListName); }
      set { parentEntityName = value; }
    }

    /// <summary>The entity of the records the tree leads to (the nodes' own entity unless set).</summary>
    public string ChildEntityName {
      get { return childEntityName ?? ParentEntityName; }
      set { childEntityName = value; }
    }

    /// <summary>The id of the record the tree opens at (null: the root).</summary>
    public object ObjectId { get; set; }

    private void InitializeComponent() {
      resources = new System.ComponentModel.Container();
      treeView = new TreeView();
      clickTimer = new Timer(resources);
      contextMenu = new ContextMenuStrip(resources);
      SuspendLayout();
      treeView.Name = "treeView";
      treeView.Dock = DockStyle.Fill;
      treeView.HideSelection = false;
      treeView.Nodes.Add(new TreeNode("Все") { Name = "root", ContextMenuStrip = contextMenu });
      treeView.BeforeExpand += treeView_BeforeExpand;
      treeView.BeforeCollapse += treeView_BeforeCollapse;
      treeView.MouseDown += treeView_MouseDown;
      treeView.MouseMove += treeView_MouseMove;
      treeView.NodeMouseDoubleClick += treeView_NodeMouseDoubleClick;
      clickTimer.Tick += clickTimer_Tick;
      Controls.Add(treeView);
      ClientSize = new System.Drawing.Size(400, 500);
      Name = "HierarchyTreeForm";
      Load += (sender, e) => { Text = GetDisplayName() ?? DisplayName; ResetContextMenu(); };
      ResumeLayout(false);
    }

    /// <summary>Fills the context menu with the group's commands (each item runs its command).</summary>
    private void UpdateContextMenu(ItemGroup commands) {
      contextMenu.Items.Clear();
      commandMap.Clear();
      foreach (ItemEntry entry in commands) {
        ToolStripMenuItem item = new ToolStripMenuItem(entry.Text) { Name = entry.Key, Enabled = entry.Enabled };
        item.Click += menuItem_Click;
        commandMap[item] = entry;
        contextMenu.Items.Add(item);
      }
    }

    /// <summary>The root node shows the caption of the list's columns' entity.</summary>
    private void ApplyColumns() {
      treeView.Nodes[0].Text = GetDisplayName() ?? DisplayName;
    }
  }
}
