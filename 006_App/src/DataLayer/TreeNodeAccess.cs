// DataLayer proxy TreeNodeAccess
namespace DataLayer
{
    public static partial class TreeNodeAccess
    {
        public static System.Windows.Forms.TreeNodeCollection GetNodes(System.Windows.Forms.TreeNode node) => node.Nodes;
    }
}
