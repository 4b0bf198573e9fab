// DataLayer proxy TreeSearch
namespace DataLayer
{
    public static partial class TreeSearch
    {
        /// <summary>The node of the entity under the parent (null: the whole tree), through the selection form's FindTreeNode.</summary>
        public static System.Windows.Forms.TreeNode FindTreeNode(LpuItems.ReestrSelectForm form, System.Windows.Forms.TreeNode parent, VCLib.Entities.EntityData context) => (System.Windows.Forms.TreeNode)typeof(LpuItems.ReestrSelectForm).GetMethod("FindTreeNode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { parent, context });
    }
}
