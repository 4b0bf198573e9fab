// DataLayer proxy bht
using GEst.UI;

namespace DataLayer
{
    public static partial class bht
    {
        /// <summary>Whether a row's value is being edited (the list's editor has the focus).</summary>
        public static bool c3b7ef268a44466082d94778ed9f226a(DbcListView2 list) => list.DetailEditor != null && list.DetailEditor.ContainsFocus;
    }
}
