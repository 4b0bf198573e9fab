// DataLayer proxy WindowChrome

namespace DataLayer
{
    public static partial class WindowChrome
    {
        /// <summary>Binds the list to the collection of the path (its rows).</summary>
        public static void BindListView(GEst.UI.DbcListView2 list, __n311cf7ddb24ca552cab15fc6.AttributeKey path) => GEst.UI.ControlUtils.SetBindableField(list, path.Text);
    }
}
