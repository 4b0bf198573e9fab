// DataLayer proxy TreeClickArgs (z3)
namespace DataLayer
{
    public static partial class TreeClickArgs
    {
        public static System.Windows.Forms.TreeNode GetNode(System.Windows.Forms.TreeNodeMouseClickEventArgs e) => e.Node;
    }
}
