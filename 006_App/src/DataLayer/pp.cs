// DataLayer proxy pp
using GEst.UI;

namespace DataLayer
{
    public static partial class pp
    {
        /// <summary>The key of the list's chosen row, or null.</summary>
        public static object gnm(DbcListView2 list) => list.SelectedEntity?.Key;
    }
}
