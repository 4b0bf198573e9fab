// DataLayer proxy Singleton291
namespace DataLayer
{
    public static partial class Singleton291
    {
        public static void SetText(System.Windows.Forms.TreeNode node, string text) => node.Text = text;
    }
}
