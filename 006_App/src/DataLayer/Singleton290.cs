// DataLayer proxy Singleton290
namespace DataLayer
{
    public static partial class Singleton290
    {
        public static void SetTag(System.Windows.Forms.TreeNode node, object tag) => node.Tag = tag;
    }
}
