// DataLayer proxy TreeNodes (z3)
namespace DataLayer
{
    public static partial class TreeNodes
    {
        public static System.Windows.Forms.TreeNode Create(string text) => new System.Windows.Forms.TreeNode(text);
    }
}
