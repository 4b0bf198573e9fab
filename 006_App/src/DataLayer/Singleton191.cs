// DataLayer proxy Singleton191

namespace DataLayer
{
    public static partial class Singleton191
    {
        /// <summary>Whether several rows of the list may be chosen.</summary>
        public static void jwe(GEst.UI.DbcListView2 list, bool value) => list.MultiSelect = value;
    }
}
