// DataLayer proxy NodeEnumeration
namespace DataLayer
{
    public static partial class NodeEnumeration
    {
        public static System.Collections.IEnumerator GetEnumerator(System.Windows.Forms.TreeNodeCollection nodes) => nodes.GetEnumerator();
    }
}
