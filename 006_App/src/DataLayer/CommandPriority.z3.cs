// DataLayer proxy CommandPriority (z3)
namespace DataLayer
{
    public static partial class CommandPriority
    {
        /// <summary>Binds the list to the collection of the path.</summary>
        public static void SetDataPath(GEst.UI.DbcListView2 list, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(list, string.Join(".", path.Names));
    }
}
