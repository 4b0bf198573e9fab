// DataLayer proxy CommandPriority (y5)

namespace DataLayer
{
    public static partial class CommandPriority
    {
        /// <summary>Binds a list to the path of a collection (through references).</summary>
        public static void kgi(GEst.UI.DbcListView2 list, GEst.Expression.Path path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}
