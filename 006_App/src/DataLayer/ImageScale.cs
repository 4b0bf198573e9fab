// DataLayer proxy ImageScale
namespace DataLayer
{
    public static partial class ImageScale
    {
        public static void Add(System.Windows.Forms.TreeNodeCollection nodes, System.Windows.Forms.TreeNode node) => nodes.Add(node);
    }
}
