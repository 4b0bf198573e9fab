// DataLayer proxy TreeViewAccess
namespace DataLayer
{
    public static partial class TreeViewAccess
    {
        public static System.Windows.Forms.TreeNodeCollection GetNodes(System.Windows.Forms.TreeView tree) => tree.Nodes;
    }
}
