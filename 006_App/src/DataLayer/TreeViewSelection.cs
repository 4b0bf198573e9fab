// DataLayer proxy TreeViewSelection
namespace DataLayer
{
    public static partial class TreeViewSelection
    {
        public static System.Windows.Forms.TreeNode GetSelectedNode(System.Windows.Forms.TreeView tree) => tree.SelectedNode;
    }
}
