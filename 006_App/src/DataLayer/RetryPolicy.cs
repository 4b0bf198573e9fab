// DataLayer proxy RetryPolicy
namespace DataLayer
{
    public static partial class RetryPolicy
    {
        public static int GetCount(System.Windows.Forms.TreeNodeCollection nodes) => nodes.Count;
    }
}
