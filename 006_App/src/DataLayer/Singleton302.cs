// DataLayer proxy Singleton302
namespace DataLayer
{
    public static partial class Singleton302
    {
        public static void SetSelectedNode(System.Windows.Forms.TreeView tree, System.Windows.Forms.TreeNode node) => tree.SelectedNode = node;
    }
}
