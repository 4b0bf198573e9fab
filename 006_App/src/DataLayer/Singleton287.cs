// DataLayer proxy Singleton287
namespace DataLayer
{
    public static partial class Singleton287
    {
        public static void Expand(System.Windows.Forms.TreeNode node) => node.Expand();
    }
}
