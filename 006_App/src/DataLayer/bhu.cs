// DataLayer proxy bhu
using GEst.UI;

namespace DataLayer
{
    public static partial class bhu
    {
        /// <summary>The entity of the chosen row.</summary>
        public static VCLib.Entities.EntityData kot(DbcListView2 list) => list.SelectedEntity;

        /// <summary>The rows the list shows (null: none bound).</summary>
        public static object kou(DbcListView2 list) => list.BoundValue;
    }
}
