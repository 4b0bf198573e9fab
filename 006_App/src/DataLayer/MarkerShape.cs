// DataLayer proxy MarkerShape
namespace DataLayer
{
    public static partial class MarkerShape
    {
        /// <summary>Shows the item's rows in the grid: those its session's conditions hold for.</summary>
        public static void Load(GEst.UI.DictionaryTable grid, VCLib.Client.DictionaryItem item)
        {
            item.Filter = item.Session;
            grid.Initialize(item);
        }
    }
}
