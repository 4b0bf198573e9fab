// DataLayer proxy TreeClickArgs
namespace DataLayer
{
    public static partial class TreeClickArgs
    {
        public static System.Windows.Forms.TreeNode GetNode(System.Windows.Forms.TreeNodeMouseClickEventArgs e) => e.Node;
    }
}
