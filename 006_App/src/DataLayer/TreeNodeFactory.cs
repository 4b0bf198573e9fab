// DataLayer proxy TreeNodeFactory (z3)
namespace DataLayer
{
    public static partial class TreeNodeFactory
    {
        public static System.Windows.Forms.TreeNode Create() => new System.Windows.Forms.TreeNode();
    }
}
