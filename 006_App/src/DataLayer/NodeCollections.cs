// DataLayer proxy NodeCollections
namespace DataLayer
{
    public static partial class NodeCollections
    {
        public static System.Windows.Forms.TreeNode GetAt(System.Windows.Forms.TreeNodeCollection nodes, int index) => nodes[index];
    }
}
