// DataLayer proxy TreeNodeFactory
namespace DataLayer
{
    public static partial class TreeNodeFactory
    {
        public static System.Windows.Forms.TreeNode Create() => new System.Windows.Forms.TreeNode();
    }
}
