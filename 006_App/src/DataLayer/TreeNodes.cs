// DataLayer proxy TreeNodes
namespace DataLayer
{
    public static partial class TreeNodes
    {
        public static System.Windows.Forms.TreeNode Create(string text) => new System.Windows.Forms.TreeNode(text);
    }
}
