// DataLayer proxy CheckMark
namespace DataLayer
{
    public static partial class CheckMark
    {
        public static object GetTag(System.Windows.Forms.TreeNode node) => node.Tag;
    }
}
