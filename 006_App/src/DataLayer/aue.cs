// DataLayer proxy aue

namespace DataLayer
{
    public static partial class aue
    {
        /// <summary>The attribute the list shows the collection of.</summary>
        public static object jhy(GEst.UI.DbcListView2 list) => list.DataAttribute;
    }
}
